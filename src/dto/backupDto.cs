/*
 * Carries the name of one backup.
 */
namespace okulZili.dto
{
    class backupDto
    {
        public string backupName { get; set; }
    }
}
