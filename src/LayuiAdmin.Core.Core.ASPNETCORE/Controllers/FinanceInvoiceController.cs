/*
 * Serves the invoice pages: the list view, the add/edit form, a filtered paged table, and save and
 * delete through one invoice service. The form reads its hidden fields from ViewData, which Add
 * fills only when an existing invoice is found.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 发票
    /// </summary>
    public class FinanceInvoiceController : Controller
    {
        private readonly IBaseService<Finance_Invoice> _service;
        public FinanceInvoiceController(IBaseService<Finance_Invoice> service)
        {
            this._service = service;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 表单：修改时隐藏字段取自该发票
        /// </summary>
        public async Task<IActionResult> Add(string id)
        {
            // An empty or unknown id leaves dtl null, and the form opens blank.
            var dtl = string.IsNullOrEmpty(id) ? null : await _service.Select.Where(a => a.id == id).ToOneAsync();
            if (dtl != null)
            {
                ViewData["id"] = dtl.id;
                ViewData["order_id"] = dtl.order_id;
                ViewData["emp_id"] = dtl.emp_id;
                ViewData["invoice_type_val"] = dtl.invoice_type_id;
            }
            return View();
        }

        /// <summary>
        /// 表格：发票号码、开票人（id 列表）、开票时间段
        /// </summary>
        public async Task<string> Grid(string invoice_num, string emp_id, DateTime? date1, DateTime? date2, int page, int limit)
        {
            // "e1,e2" gives two issuer ids; a null emp_id becomes one empty string, but the filter
            // is then skipped.
            var emps = (emp_id ?? "").Split(',');
            var select = _service.Select
                .Include(a => a.Order.customer).Include(a => a.InvoiceType).Include(a => a.employee).Include(a => a.creater)
                .WhereIf(!string.IsNullOrEmpty(invoice_num), a => a.invoice_num.Contains(invoice_num))
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .WhereIf(date1 != null, a => a.invoice_date >= date1)
                .WhereIf(date2 != null, a => a.invoice_date < date2.Value.AddDays(1))
                .OrderByDescending(a => a.invoice_date);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        public async Task<string> Save(Finance_Invoice entity)
        {
            // A new invoice and an edited one both go through SaveAsync.
            await _service.SaveAsync(entity);
            return VALRINORResult.Success().ToString();
        }

        public async Task<string> Delete(string id)
        {
            // DeleteAsync gives the count of removed rows; zero means no invoice had this id.
            if (await _service.DeleteAsync(a => a.id == id) == 0)
                return VALRINORResult.Error("发票不存在").ToString();
            return VALRINORResult.Success().ToString();
        }
    }
}
