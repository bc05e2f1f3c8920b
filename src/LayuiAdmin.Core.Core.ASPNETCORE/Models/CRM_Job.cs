/*
 * A to-do record with a title, a priority and a time, tied by customer_id and emp_id to a customer
 * and an employee whose records load only when a query Includes them. It keeps create_time but no
 * create_id.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 待办
    /// </summary>
    public class CRM_Job
    {
        public string id { get; set; }
        public string job_title { get; set; }
        /// <summary>1 低, 2 中, 3 高</summary>
        public int? priority { get; set; }
        public DateTime? executive_time { get; set; }
        public string customer_id { get; set; }
        public string emp_id { get; set; }
        public DateTime? create_time { get; set; }

        [Navigate(nameof(customer_id))]
        public CRM_Customer customer { get; set; }
        [Navigate(nameof(emp_id))]
        public hr_employee employee { get; set; }
    }
}
