/*
 * A customer record. Its industry, type, level and source fields hold ids of Sys_Param rows, its
 * region fields hold Sys_Provinces and Sys_City ids, and emp_id holds an hr_employee id. Each of
 * these keys has a [Navigate] property, which a query fills only when it Includes that property.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 客户
    /// </summary>
    public class CRM_Customer
    {
        public string id { get; set; }
        public string cus_name { get; set; }
        public string cus_tel { get; set; }
        public string cus_fax { get; set; }
        public string cus_website { get; set; }
        public string cus_add { get; set; }
        /// <summary>
        /// These four ids point at Sys_Param rows; nothing here checks that each one belongs to the
        /// matching parameter category.
        /// </summary>
        public string cus_industry_id { get; set; }
        public string cus_type_id { get; set; }
        public string cus_level_id { get; set; }
        public string cus_source_id { get; set; }
        public string Provinces_id { get; set; }
        public string City_id { get; set; }
        /// <summary>0 私客, 1 公客</summary>
        public int? isPrivate { get; set; }
        /// <summary>
        /// emp_id drives the Employee navigation, while create_id has no navigation in this class.
        /// </summary>
        public string emp_id { get; set; }
        public string DesCripe { get; set; }
        public string Remarks { get; set; }
        public DateTime? create_time { get; set; }
        public string create_id { get; set; }

        [Navigate(nameof(cus_industry_id))]
        public Sys_Param cus_industry { get; set; }
        [Navigate(nameof(cus_type_id))]
        public Sys_Param cus_type { get; set; }
        [Navigate(nameof(cus_level_id))]
        public Sys_Param cus_level { get; set; }
        [Navigate(nameof(cus_source_id))]
        public Sys_Param cus_source { get; set; }
        [Navigate(nameof(Provinces_id))]
        public Sys_Provinces Provinces { get; set; }
        [Navigate(nameof(City_id))]
        public Sys_City City { get; set; }
        [Navigate(nameof(emp_id))]
        public hr_employee Employee { get; set; }
    }
}
