/*
 * A payment received against one sale order. Pay_type_id names a Sys_Param payment type, emp_id
 * the payee and create_id the creator, and each key fills its navigation only when a query
 * Includes it. The amount is stored as given and is not checked against the order.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 收款，emp_id 为收款人
    /// </summary>
    public class Finance_Receive
    {
        public string id { get; set; }
        public string Receive_num { get; set; }
        public string order_id { get; set; }
        public DateTime? Receive_date { get; set; }
        public string Pay_type_id { get; set; }
        public decimal? Receive_amount { get; set; }
        public string emp_id { get; set; }
        public DateTime? create_time { get; set; }
        public string create_id { get; set; }

        [Navigate(nameof(order_id))]
        public Sale_order Order { get; set; }
        [Navigate(nameof(Pay_type_id))]
        public Sys_Param PayType { get; set; }
        [Navigate(nameof(emp_id))]
        public hr_employee Payee { get; set; }
        [Navigate(nameof(create_id))]
        public hr_employee creater { get; set; }
    }
}
