/*
 * Serves the to-do pages: a paged table filtered by customer name, assignee ids and a time range,
 * an edit page with the assignee loaded, and save and delete through one service, answering with
 * VALRINORResult JSON strings.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 待办
    /// </summary>
    public class JobsController : Controller
    {
        private readonly IBaseService<CRM_Job> _service;
        public JobsController(IBaseService<CRM_Job> service)
        {
            this._service = service;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 表格：客户名称、执行人（逗号分隔的 id）、执行时间区间
        /// </summary>
        public async Task<string> Grid(int page, int limit, string cus_name, string emp_id, DateTime? date1, DateTime? date2)
        {
            // emps is null when emp_id is null, and the filter that uses it is skipped in that
            // case.
            var emps = emp_id?.Split(',');
            var select = _service.Select.Include(q => q.customer)
                .WhereIf(!string.IsNullOrEmpty(cus_name), q => q.customer.cus_name.Contains(cus_name))
                .WhereIf(!string.IsNullOrEmpty(emp_id), q => emps.Contains(q.emp_id))
                .WhereIf(date1 != null, q => q.executive_time >= date1)
                .WhereIf(date2 != null, q => q.executive_time < date2.Value.AddDays(1));
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        /// <summary>
        /// 编辑页：修改时的待办（选中优先级、显示执行人）
        /// </summary>
        public async Task<IActionResult> Add(string id)
        {
            // Loading the employee lets the page show the assignee; an empty or unknown id gives a
            // null model and a blank page.
            return View(await _service.Select.Include(q => q.employee).Where(q => q.id == id).ToOneAsync());
        }

        public async Task<string> Save(CRM_Job entity)
        {
            await _service.SaveAsync(entity);
            return VALRINORResult.Success().ToString();
        }

        public async Task<string> Delete(string id)
        {
            var count = await _service.DeleteAsync(q => q.id == id);
            // Zero removed rows gives the "not found" error.
            return (count > 0 ? VALRINORResult.Success() : VALRINORResult.Error("待办不存在")).ToString();
        }
    }
}
