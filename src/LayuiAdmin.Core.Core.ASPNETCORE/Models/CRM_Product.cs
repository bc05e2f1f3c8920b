/*
 * A product with a name, a category string and a nullable price; Sale_order_details reaches it
 * through product_id.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 产品
    /// </summary>
    public class CRM_Product
    {
        public string id { get; set; }
        public string product_name { get; set; }
        public string product_category { get; set; }
        public decimal? price { get; set; }
        public DateTime? create_time { get; set; }
    }
}
