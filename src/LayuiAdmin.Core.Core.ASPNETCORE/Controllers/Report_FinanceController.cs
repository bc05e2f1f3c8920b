/*
 * Builds the finance report charts for one calendar year: per-month counts and totals of payments
 * and invoices, and pie data by payment method and invoice type. Receives and Invoices load the
 * year's rows, filtered by employee ids, and Report.Months or Report.Params turns them into JSON
 * arrays.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 财务报表：一年（year）的收款与发票，emp_id 为收款人/开票人 id 列表（空为全部）
    /// </summary>
    public class Report_FinanceController : Controller
    {
        private readonly IBaseService<Finance_Receive> _receives;
        private readonly IBaseService<Finance_Invoice> _invoices;
        public Report_FinanceController(IBaseService<Finance_Receive> receives, IBaseService<Finance_Invoice> invoices)
        {
            this._receives = receives;
            this._invoices = invoices;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>每月收款笔数</summary>
        public async Task<string> ReportYear(int year, string emp_id)
            => Report.Months(await Receives(year, emp_id), a => a.Receive_date, g => g.Count());

        /// <summary>每月收款金额（在 count 里）</summary>
        public async Task<string> ReportYearSum(int year, string emp_id)
            => Report.Months(await Receives(year, emp_id), a => a.Receive_date, g => g.Sum(a => a.Receive_amount));

        /// <summary>
        /// Payments with no payment method are left out of this pie; each slice counts payments,
        /// not amounts.
        /// </summary>
        public async Task<string> ReportPayType(int year, string emp_id)
            => Report.Params(await Receives(year, emp_id), a => a.PayType);

        /// <summary>每月发票张数</summary>
        public async Task<string> ReportInvoice(int year, string emp_id)
            => Report.Months(await Invoices(year, emp_id), a => a.invoice_date, g => g.Count());

        /// <summary>每月发票金额（在 count 里）</summary>
        public async Task<string> ReportInvoiceSum(int year, string emp_id)
            => Report.Months(await Invoices(year, emp_id), a => a.invoice_date, g => g.Sum(a => a.invoice_amount));

        /// <summary>
        /// Invoices with no type are left out; each slice counts invoices.
        /// </summary>
        public async Task<string> ReportInvoiceType(int year, string emp_id)
            => Report.Params(await Invoices(year, emp_id), a => a.InvoiceType);

        /// <summary>该年的收款（带支付方式）</summary>
        private Task<List<Finance_Receive>> Receives(int year, string emp_id)
        {
            // "e1,e2" gives two employee ids; a null emp_id becomes one empty string, but the
            // filter is then skipped.
            var emps = (emp_id ?? "").Split(',');
            var (start, end) = Report.Year(year);
            // Only payments dated inside the year are loaded, so every row has a date and the
            // monthly grouping in Months can read it; PayType is loaded for the pie.
            return _receives.Select.Include(a => a.PayType)
                .Where(a => a.Receive_date >= start && a.Receive_date < end)
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .ToListAsync();
        }

        /// <summary>该年的发票（带发票类型）</summary>
        private Task<List<Finance_Invoice>> Invoices(int year, string emp_id)
        {
            var emps = (emp_id ?? "").Split(',');
            var (start, end) = Report.Year(year);
            // InvoiceType is loaded for the pie, and the date bounds keep every row inside the
            // requested year.
            return _invoices.Select.Include(a => a.InvoiceType)
                .Where(a => a.invoice_date >= start && a.invoice_date < end)
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .ToListAsync();
        }
    }
}
