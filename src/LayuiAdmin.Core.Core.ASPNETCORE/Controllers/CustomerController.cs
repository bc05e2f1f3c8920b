/*
 * Serves the customer detail page and one table action used two ways: with an id it returns that
 * single customer, and without one it pages through all customers, matching keyword against the
 * name.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 客户：详情页与客户选择器
    /// </summary>
    public class CustomerController : Controller
    {
        private readonly IBaseService<CRM_Customer> _service;
        public CustomerController(IBaseService<CRM_Customer> service)
        {
            this._service = service;
        }

        public IActionResult Info()
        {
            return View();
        }

        /// <summary>
        /// 表格：有 id 时为该客户，否则为选择器的分页列表（keyword 为选择器的搜索）
        /// </summary>
        public async Task<string> Grid(string id, string keyword, int page, int limit)
        {
            // The Include calls load the related lookups and the employee with their department,
            // so the table rows carry them.
            var select = _service.Select
                .Include(a => a.cus_industry).Include(a => a.cus_type).Include(a => a.cus_level).Include(a => a.cus_source)
                .Include(a => a.Provinces).Include(a => a.City).Include(a => a.Employee.department)
                .WhereIf(!string.IsNullOrEmpty(id), a => a.id == id)
                .WhereIf(!string.IsNullOrEmpty(keyword), a => a.cus_name.Contains(keyword))
                .OrderByDescending(a => a.create_time);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }
    }
}
