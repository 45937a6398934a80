/*
 * Declares an empty class with no members in this namespace.
 */
namespace okulZili.adapter
{
    class SqliteDataReader
    {
    }
}
