/*
 * Adds an int issue_id to the same four string fields as LicenseDTO, without its counts or
 * timestamps.
 */
namespace NordeNex.Data.DTO
{
    public class LicenseIssueDTO
    {
        public int issue_id { get; set; }
        public string login_id { get; set; }
        public string machine_name { get; set; }
        public string board_sn { get; set; }
        public string processor_id { get; set; }
    }
}
