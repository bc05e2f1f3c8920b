/*
 * Builds the customer report charts for one calendar year: new customers and follow-ups per month,
 * and pie data by industry, type, level and source. Customers loads the year's customers once per
 * request and hands them to Report.Months or Report.Params, which turn them into JSON arrays.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 客户报表：一年（year）的客户与跟进，emp_id 为员工 id 列表（空为全部）
    /// </summary>
    public class Report_CustomerController : Controller
    {
        private readonly IBaseService<CRM_Customer> _customers;
        private readonly IBaseService<CRM_Follow> _follows;
        public Report_CustomerController(IBaseService<CRM_Customer> customers, IBaseService<CRM_Follow> follows)
        {
            this._customers = customers;
            this._follows = follows;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>每月新增客户数</summary>
        public async Task<string> ReportYear(int year, string emp_id)
            => Report.Months(await Customers(year, emp_id), a => a.create_time, g => g.Count());

        /// <summary>每月跟进数</summary>
        public async Task<string> ReportFollowYear(int year, string emp_id)
        {
            // "e1,e2" gives two employee ids; a null emp_id becomes one empty string, but the
            // filter is then skipped.
            var emps = (emp_id ?? "").Split(',');
            var (start, end) = Report.Year(year);
            // The query keeps only follow-ups inside the year bounds, so every row Months sees has
            // a follow_time and falls into one of its 12 month entries.
            var rows = await _follows.Select
                .Where(a => a.follow_time >= start && a.follow_time < end)
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .ToListAsync();
            // Each month entry holds a count; a month with no follow-ups gives 0.
            return Report.Months(rows, a => a.follow_time, g => g.Count());
        }

        /// <summary>
        /// Params groups customers by industry id and counts them; customers with no industry are
        /// left out of the pie.
        /// </summary>
        public async Task<string> ReportIndustry(int year, string emp_id)
            => Report.Params(await Customers(year, emp_id), a => a.cus_industry);

        public async Task<string> ReportType(int year, string emp_id)
            => Report.Params(await Customers(year, emp_id), a => a.cus_type);

        public async Task<string> ReportLevel(int year, string emp_id)
            => Report.Params(await Customers(year, emp_id), a => a.cus_level);

        public async Task<string> ReportSource(int year, string emp_id)
            => Report.Params(await Customers(year, emp_id), a => a.cus_source);

        /// <summary>该年新增的客户（带四个参数）</summary>
        private Task<List<CRM_Customer>> Customers(int year, string emp_id)
        {
            var emps = (emp_id ?? "").Split(',');
            var (start, end) = Report.Year(year);
            // The four Include calls load the parameters that the Params charts read; a customer
            // created on the first moment of the next year falls outside the bounds.
            return _customers.Select
                .Include(a => a.cus_industry).Include(a => a.cus_type).Include(a => a.cus_level).Include(a => a.cus_source)
                .Where(a => a.create_time >= start && a.create_time < end)
                .WhereIf(!string.IsNullOrEmpty(emp_id), a => emps.Contains(a.emp_id))
                .ToListAsync();
        }
    }
}
