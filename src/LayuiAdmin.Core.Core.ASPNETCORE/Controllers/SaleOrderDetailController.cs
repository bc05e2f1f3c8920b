/*
 * Returns the detail lines of one sale order, each with its product loaded, as the text of a grid
 * result built by the shared data service.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 订单明细
    /// </summary>
    public class SaleOrderDetailController : Controller
    {
        private readonly IBaseService<Sale_order_details> _service;
        public SaleOrderDetailController(IBaseService<Sale_order_details> service)
        {
            this._service = service;
        }

        /// <summary>
        /// 订单 id 的明细，带产品
        /// </summary>
        public async Task<string> grid(string id)
        {
            // Page and limit 0 ask the service for every matching line, not for one page.
            var result = await _service.GridAsync(_service.Select.Include(a => a.Product).Where(a => a.order_id == id), 0, 0);
            return result.ToString();
        }
    }
}
