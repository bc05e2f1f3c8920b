/*
 * An invoice against one sale order, with a type from Sys_Param and two employee links, each
 * loaded through its [Navigate] key. customer has no setter, so it is not a column. It stays null
 * unless Order and Order.customer were both loaded, for example by Include(a => a.Order.customer).
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 发票，emp_id 为开票人
    /// </summary>
    public class Finance_Invoice
    {
        public string id { get; set; }
        public string invoice_num { get; set; }
        public string order_id { get; set; }
        public string invoice_type_id { get; set; }
        public decimal? invoice_amount { get; set; }
        public DateTime? invoice_date { get; set; }
        public string emp_id { get; set; }
        public DateTime? create_time { get; set; }
        public string create_id { get; set; }

        [Navigate(nameof(order_id))]
        public Sale_order Order { get; set; }
        /// <summary>订单的客户（列表的详情读它）</summary>
        public CRM_Customer customer => Order?.customer;
        [Navigate(nameof(invoice_type_id))]
        public Sys_Param InvoiceType { get; set; }
        [Navigate(nameof(emp_id))]
        public hr_employee employee { get; set; }
        [Navigate(nameof(create_id))]
        public hr_employee creater { get; set; }
    }
}
