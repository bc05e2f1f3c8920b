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

        public async Task<string> grid(int page, int limit)
        {
            var result = await _service.GridAsync(_service.Select.OrderBy(a => a.product_name), page, limit);
            return result.ToString();
        }
    }
}
