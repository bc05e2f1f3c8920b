/*
 * A contract with one customer, holding a serial number, start, end and sign dates, and an amount.
 * customer_id, emp_id and create_id fill their navigations only when a query Includes them, and
 * nothing here checks that Start_date comes before End_date.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 合同
    /// </summary>
    public class Sale_Contract
    {
        public string id { get; set; }
        public string Serialnumber { get; set; }
        public string Contract_name { get; set; }
        public string customer_id { get; set; }
        /// <summary>签约人</summary>
        public string emp_id { get; set; }
        public DateTime? Start_date { get; set; }
        public DateTime? End_date { get; set; }
        public DateTime? Sign_date { get; set; }
        public decimal? Contract_amount { get; set; }
        public DateTime? create_time { get; set; }
        public string create_id { get; set; }

        [Navigate(nameof(customer_id))]
        public CRM_Customer customer { get; set; }
        [Navigate(nameof(emp_id))]
        public hr_employee employee { get; set; }
        [Navigate(nameof(create_id))]
        public hr_employee creater { get; set; }
    }
}
