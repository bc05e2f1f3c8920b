/*
 * Serves the follow-up pages: the list view, the add/edit form, a filtered paged table, save and
 * delete, all through one follow-up service. The data actions return JSON text built by
 * VALRINORResult, not action results. The form gets its hidden fields from ViewData, which Add
 * fills only when editing.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 跟进
    /// </summary>
    public class CRMFollowController : Controller
    {
        private readonly IBaseService<CRM_Follow> _service;
        public CRMFollowController(IBaseService<CRM_Follow> service)
        {
            this._service = service;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 表单：修改时隐藏字段取自该跟进，新增时客户取自 customer_id
        /// </summary>
        public async Task<IActionResult> Add(string id, string customer_id)
        {
            ViewData["customer_id"] = customer_id;
            // An empty id skips the query and opens a blank form; an id with no match also leaves
            // dtl null, so the form is blank too.
            var dtl = string.IsNullOrEmpty(id) ? null : await _service.Select.Where(a => a.id == id).ToOneAsync();
            if (dtl != null)
            {
                ViewData["id"] = dtl.id;
                // When editing, the stored customer replaces whatever customer_id the request
                // carried.
                ViewData["customer_id"] = dtl.customer_id;
                ViewData["contact_id"] = dtl.contact_id;
                ViewData["follow_aim_val"] = dtl.follow_aim_id;
                ViewData["follow_type_val"] = dtl.follow_type_id;
            }
            return View();
        }

        /// <summary>
        /// 表格：客户名、跟进人（id 列表）、跟进时间段、客户
        /// </summary>
        public async Task<string> Grid(string cus_name, string emp_id, DateTime? date1, DateTime? date2, string customer_id, int page, int limit)
        {
            // A list such as "e1,e2" gives two ids; a null emp_id becomes one empty string, but
            // the filter that uses emps is then skipped anyway.
            var emps = (emp_id ?? "").Split(',');
            var select = _service.Select
                .Include(a => a.customer).Include(a => a.contact).Include(a => a.FollowAim).Include(a => a.FollowType).Include(a => a.employee)
                .WhereIf(!string.IsNullOrEmpty(cus_name), a => a.customer.cus_name.Contains(cus_name))
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .WhereIf(date1 != null, a => a.follow_time >= date1)
                .WhereIf(date2 != null, a => a.follow_time < date2.Value.AddDays(1))
                .WhereIf(!string.IsNullOrEmpty(customer_id), a => a.customer_id == customer_id)
                .OrderByDescending(a => a.follow_time);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        /// <summary>
        /// 保存：新增时记跟进时间；修改时只改表单带来的字段
        /// </summary>
        public async Task<string> Save(CRM_Follow entity)
        {
            // An empty id marks a new follow-up, which gets the server's current time; any other
            // id goes to UpdateAsync instead.
            if (string.IsNullOrEmpty(entity.id))
            {
                entity.follow_time = DateTime.Now;
                await _service.SaveAsync(entity);
            }
            else
            {
                await _service.UpdateAsync(entity);
            }
            return VALRINORResult.Success().ToString();
        }

        public async Task<string> Delete(string id)
        {
            // DeleteAsync gives the number of rows removed; zero means no follow-up had this id.
            if (await _service.DeleteAsync(a => a.id == id) == 0)
                return VALRINORResult.Error("跟进不存在").ToString();
            return VALRINORResult.Success().ToString();
        }
    }
}
