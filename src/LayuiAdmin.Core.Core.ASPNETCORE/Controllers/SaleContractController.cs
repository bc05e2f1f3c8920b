/*
 * Serves the contract pages: the list view, the add form, a filtered paged table, save and delete
 * through one contract service. Save returns the contract id in the message so the page can go on
 * to attach files to it.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 合同
    /// </summary>
    public class SaleContractController : Controller
    {
        private readonly IBaseService<Sale_Contract> _service;
        public SaleContractController(IBaseService<Sale_Contract> service)
        {
            this._service = service;
        }

        public IActionResult Index()
        {
            return View();
        }

        public IActionResult Add()
        {
            return View();
        }

        /// <summary>
        /// 表格：客户名、合同名、签约人（id 列表）、签订时间段、客户
        /// </summary>
        public async Task<string> Grid(string cus_name, string Contract_name, string emp_id, DateTime? date1, DateTime? date2, string customer_id, int page, int limit)
        {
            // "e1,e2" gives two signer ids; a null emp_id becomes one empty string, but the filter
            // is then skipped.
            var emps = (emp_id ?? "").Split(',');
            var select = _service.Select
                .Include(a => a.customer).Include(a => a.employee).Include(a => a.creater)
                .WhereIf(!string.IsNullOrEmpty(cus_name), a => a.customer.cus_name.Contains(cus_name))
                .WhereIf(!string.IsNullOrEmpty(Contract_name), a => a.Contract_name.Contains(Contract_name))
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .WhereIf(date1 != null, a => a.Sign_date >= date1)
                .WhereIf(date2 != null, a => a.Sign_date < date2.Value.AddDays(1))
                .WhereIf(!string.IsNullOrEmpty(customer_id), a => a.customer_id == customer_id)
                .OrderByDescending(a => a.create_time);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        /// <summary>
        /// 保存：msg 为合同 id，页面据此上传附件
        /// </summary>
        public async Task<string> Save(Sale_Contract entity)
        {
            await _service.SaveAsync(entity);
            // msg carries entity.id as it stands after SaveAsync.
            return VALRINORResult.Success(entity.id).ToString();
        }

        public async Task<string> Delete(string id)
        {
            // Zero removed rows gives the "not found" error.
            if (await _service.DeleteAsync(a => a.id == id) == 0)
                return VALRINORResult.Error("合同不存在").ToString();
            return VALRINORResult.Success().ToString();
        }
    }
}
