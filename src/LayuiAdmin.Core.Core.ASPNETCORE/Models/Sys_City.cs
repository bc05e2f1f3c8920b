/*
 * A city, tied to its Sys_Provinces row by Provinces_id and used by CRM_Customer.City.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 城市
    /// </summary>
    public class Sys_City
    {
        public string id { get; set; }
        public string Provinces_id { get; set; }
        public string City { get; set; }
    }
}
