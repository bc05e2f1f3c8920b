/*
 * Lists customer attachments in a paged table, filtered by customer and by text in the file name,
 * customer name or customer phone, newest first.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 客户附件
    /// </summary>
    public class CustomerAttaController : Controller
    {
        private readonly IBaseService<CRM_Customer_Atta> _service;
        public CustomerAttaController(IBaseService<CRM_Customer_Atta> service)
        {
            this._service = service;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 表格：id 为 all 或客户 id；C_name 查文件名，cus_name、C_tel 查客户名、客户电话
        /// </summary>
        public async Task<string> Grid(string id, string C_name, string cus_name, string C_tel, int page, int limit)
        {
            var select = _service.Select
                .Include(a => a.Customer.cus_industry).Include(a => a.creater)
                .WhereIf(id != "all", a => a.cus_id == id)
                .WhereIf(!string.IsNullOrEmpty(C_name), a => a.file_name.Contains(C_name))
                .WhereIf(!string.IsNullOrEmpty(cus_name), a => a.Customer.cus_name.Contains(cus_name))
                .WhereIf(!string.IsNullOrEmpty(C_tel), a => a.Customer.cus_tel.Contains(C_tel))
                .OrderByDescending(a => a.create_time);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }
    }
}
