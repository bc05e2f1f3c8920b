using Newtonsoft.Json;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.Common
{
    /// <summary>
    /// 报表：一年的行按月、按参数统计，答图表读的 JSON 数组
    /// </summary>
    public static class Report
    {
        /// <summary>一年的界：行的日期 &gt;= start 且 &lt; end（次年 1 月 1 日）</summary>
        public static (DateTime start, DateTime end) Year(int year) => (new DateTime(year, 1, 1), new DateTime(year + 1, 1, 1));

        /// <summary>十二行 {count}，1 月起：该年的行中该月的按 count 汇总（个数或金额）</summary>
        public static string Months<T>(List<T> rows, Func<T, DateTime?> date, Func<IEnumerable<T>, object> count)
            => JsonConvert.SerializeObject(Enumerable.Range(1, 12)
                .Select(m => new { count = count(rows.Where(r => date(r).Value.Month == m)) }));

        /// <summary>饼图 [{name, value}]：参数名与行数；没有该参数的行不计</summary>
        public static string Params<T>(List<T> rows, Func<T, Sys_Param> param)
            => JsonConvert.SerializeObject(rows.Select(param).Where(p => p != null).GroupBy(p => p.id)
                .Select(g => new { name = g.First().params_name, value = g.Count() }));
    }
}
