/*
 * A customer's contact person. customer_id and create_id are the keys that the two [Navigate]
 * properties follow, so customer and Creater are filled only when a query Includes them.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 联系人
    /// </summary>
    public class CRM_Contact
    {
        public string id { get; set; }
        public string customer_id { get; set; }
        public string C_name { get; set; }
        public string C_tel { get; set; }
        public string C_weichat { get; set; }
        public string C_email { get; set; }
        public DateTime? create_time { get; set; }
        public string create_id { get; set; }

        [Navigate(nameof(customer_id))]
        public CRM_Customer customer { get; set; }
        [Navigate(nameof(create_id))]
        public hr_employee Creater { get; set; }
    }
}
