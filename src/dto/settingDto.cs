/*
 * Carries one setting-table row: its id, its type and its text value.
 */
namespace okulZili.dto
{
    class settingDto
    {
        public int id { get; set; }
        public int type { get; set; }
        public string value { get; set; }
    }
}
