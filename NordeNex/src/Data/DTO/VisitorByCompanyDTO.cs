/*
 * Five strings, all wrapped by VisitorByCompanyVM; it carries company type and mileage type names
 * but no codes.
 */
namespace NordeNex.Data.DTO
{
    public class VisitorByCompanyDTO
    {
        public string company_id { get; set; }
        public string company_name { get; set; }
        public string company_type_name { get; set; }
        public string mileage_type_name { get; set; }
        public string hp_no { get; set; }
    }
}
