/*
 * Pages through products for the order-line picker, matching keyword against the product name and
 * sorting by name.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 产品（订单明细的选择表）
    /// </summary>
    public class ProductController : Controller
    {
        private readonly IBaseService<CRM_Product> _service;
        public ProductController(IBaseService<CRM_Product> service)
        {
            this._service = service;
        }

        /// <summary>
        /// keyword：选择表搜索框的产品名
        /// </summary>
        public async Task<string> grid(string keyword, int page, int limit)
        {
            // Without a keyword all products are listed.
            var select = _service.Select.WhereIf(!string.IsNullOrEmpty(keyword), a => a.product_name.Contains(keyword)).OrderBy(a => a.product_name);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }
    }
}
