/*
 * Serves the payment-received pages: the list view, the add/edit form, a filtered paged table, and
 * save and delete through one service. Save gives a new payment a receipt number taken from the
 * clock, and the form gets the existing number back through ViewData when editing.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 收款
    /// </summary>
    public class FinanceReceiveController : Controller
    {
        private readonly IBaseService<Finance_Receive> _service;
        public FinanceReceiveController(IBaseService<Finance_Receive> service)
        {
            this._service = service;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 表单：修改时隐藏字段取自该收款
        /// </summary>
        public async Task<IActionResult> Add(string id)
        {
            // An empty or unknown id leaves dtl null, and the form opens blank.
            var dtl = string.IsNullOrEmpty(id) ? null : await _service.Select.Where(a => a.id == id).ToOneAsync();
            if (dtl != null)
            {
                ViewData["id"] = dtl.id;
                // Passing the stored receipt number back to the form lets Save keep it instead of
                // making a new one.
                ViewData["Receive_num"] = dtl.Receive_num;
                ViewData["order_id"] = dtl.order_id;
                ViewData["emp_id"] = dtl.emp_id;
                ViewData["Pay_type_val"] = dtl.Pay_type_id;
            }
            return View();
        }

        /// <summary>
        /// 表格：客户名、收款人（id 列表）、收款时间段
        /// </summary>
        public async Task<string> Grid(string cus_name, string emp_id, DateTime? date1, DateTime? date2, int page, int limit)
        {
            // "e1,e2" gives two payee ids; a null emp_id becomes one empty string, but the filter
            // is then skipped.
            var emps = (emp_id ?? "").Split(',');
            var select = _service.Select
                .Include(a => a.Order.customer).Include(a => a.PayType).Include(a => a.Payee).Include(a => a.creater)
                .WhereIf(!string.IsNullOrEmpty(cus_name), a => a.Order.customer.cus_name.Contains(cus_name))
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .WhereIf(date1 != null, a => a.Receive_date >= date1)
                .WhereIf(date2 != null, a => a.Receive_date < date2.Value.AddDays(1))
                .OrderByDescending(a => a.Receive_date);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        /// <summary>
        /// 保存：新收款得收款单号（时间）
        /// </summary>
        public async Task<string> Save(Finance_Receive entity)
        {
            // ??= fills the number only when it is null; an empty string posted by the form stays
            // as it is. The format gives 17 digits: four for the year, then two each for month,
            // day, 24-hour hour, minute and second, and three for milliseconds.
            entity.Receive_num ??= DateTime.Now.ToString("yyyyMMddHHmmssfff");
            await _service.SaveAsync(entity);
            return VALRINORResult.Success().ToString();
        }

        public async Task<string> Delete(string id)
        {
            // Zero removed rows means no payment had this id.
            if (await _service.DeleteAsync(a => a.id == id) == 0)
                return VALRINORResult.Error("收款不存在").ToString();
            return VALRINORResult.Success().ToString();
        }
    }
}
