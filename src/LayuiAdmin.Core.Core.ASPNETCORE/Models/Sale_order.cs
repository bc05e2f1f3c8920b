/*
 * A sale order for one customer, linked through emp_id and create_id to two employees and through
 * Order_status_id and pay_type_id to Sys_Param rows. Sale_order_details, Finance_Invoice and
 * Finance_Receive rows point back to it through order_id.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 订单
    /// </summary>
    public class Sale_order
    {
        public string id { get; set; }
        public string Serialnumber { get; set; }
        public string customer_id { get; set; }
        public DateTime? Order_date { get; set; }
        public string emp_id { get; set; }
        public string Order_status_id { get; set; }
        public string pay_type_id { get; set; }
        /// <summary>
        /// The three amounts are stored as given; no code here computes total_amount from
        /// Order_amount and discount_amount.
        /// </summary>
        public decimal? Order_amount { get; set; }
        public decimal? discount_amount { get; set; }
        public decimal? total_amount { get; set; }
        public string Remarks { get; set; }
        public DateTime? create_time { get; set; }
        public string create_id { get; set; }

        [Navigate(nameof(customer_id))]
        public CRM_Customer customer { get; set; }
        [Navigate(nameof(emp_id))]
        public hr_employee employee { get; set; }
        [Navigate(nameof(create_id))]
        public hr_employee creator { get; set; }
        [Navigate(nameof(Order_status_id))]
        public Sys_Param OrderStatus { get; set; }
        [Navigate(nameof(pay_type_id))]
        public Sys_Param PayType { get; set; }
    }
}
