/*
 * A record of one follow-up. customer_id, contact_id, follow_aim_id, follow_type_id and emp_id are
 * keys into CRM_Customer, CRM_Contact, Sys_Param (used twice) and hr_employee, and each has a
 * [Navigate] property that is loaded only on Include.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 跟进
    /// </summary>
    public class CRM_Follow
    {
        public string id { get; set; }
        public string customer_id { get; set; }
        public string contact_id { get; set; }
        public string follow_aim_id { get; set; }
        public string follow_type_id { get; set; }
        public string follow_content { get; set; }
        /// <summary>
        /// follow_time is set only by the caller; on insert BaseService fills just id and
        /// create_time.
        /// </summary>
        public DateTime? follow_time { get; set; }
        public string emp_id { get; set; }
        public DateTime? create_time { get; set; }
        /// <summary>
        /// create_id has no navigation in this class.
        /// </summary>
        public string create_id { get; set; }

        [Navigate(nameof(customer_id))]
        public CRM_Customer customer { get; set; }
        [Navigate(nameof(contact_id))]
        public CRM_Contact contact { get; set; }
        [Navigate(nameof(follow_aim_id))]
        public Sys_Param FollowAim { get; set; }
        [Navigate(nameof(follow_type_id))]
        public Sys_Param FollowType { get; set; }
        [Navigate(nameof(emp_id))]
        public hr_employee employee { get; set; }
    }
}
