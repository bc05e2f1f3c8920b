/*
 * Serves the contact form and a customer's contact table, and saves or deletes contacts through
 * one contact service, answering with VALRINORResult JSON strings.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 联系人
    /// </summary>
    public class CRM_ContactController : Controller
    {
        private readonly IBaseService<CRM_Contact> _service;
        public CRM_ContactController(IBaseService<CRM_Contact> service)
        {
            this._service = service;
        }

        public IActionResult Add()
        {
            return View();
        }

        /// <summary>
        /// 表格：客户的联系人
        /// </summary>
        public async Task<string> Grid(string customer_id, int page, int limit)
        {
            // Without a customer_id every contact is listed, newest first.
            var select = _service.Select.Include(a => a.customer).Include(a => a.Creater)
                .WhereIf(!string.IsNullOrEmpty(customer_id), a => a.customer_id == customer_id)
                .OrderByDescending(a => a.create_time);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        public async Task<string> Save(CRM_Contact entity)
        {
            // Save always goes to SaveAsync, for a new contact or an edited one alike.
            await _service.SaveAsync(entity);
            return VALRINORResult.Success().ToString();
        }

        public async Task<string> del(string id)
        {
            // A count of zero removed rows becomes the "not found" error.
            if (await _service.DeleteAsync(a => a.id == id) == 0)
                return VALRINORResult.Error("联系人不存在").ToString();
            return VALRINORResult.Success().ToString();
        }
    }
}
