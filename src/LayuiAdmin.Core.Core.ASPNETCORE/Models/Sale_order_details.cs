/*
 * One sale order line, tied to Sale_order by order_id. Product loads through product_id only on
 * Include, and price, quantity and amount are stored as given.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 订单明细
    /// </summary>
    public class Sale_order_details
    {
        public string id { get; set; }
        public string order_id { get; set; }
        public string product_id { get; set; }
        public decimal? price { get; set; }
        public decimal? quantity { get; set; }
        public decimal? amount { get; set; }

        [Navigate(nameof(product_id))]
        public CRM_Product Product { get; set; }
    }
}
