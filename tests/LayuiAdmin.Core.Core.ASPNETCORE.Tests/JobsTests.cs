/*
 * Tests the to-do endpoints on one CrmFactory: two jobs are saved without ids, one is edited by
 * posting its id back, both are searched by customer name, employee list and day, and one is
 * deleted. Search joins each title with its priority, so every assertion also checks the edited
 * priority.
 */
using VALRINOR.Core.Models;
using Xunit;

namespace VALRINOR.Core.Tests
{
    public class JobsTests
    {
        [Fact]
        public async Task To_dos_are_added_edited_searched_and_deleted()
        {
            using var app = new CrmFactory();
            await app.Fsql.Insert(new CRM_Customer { id = "c1", cus_name = "华为公司" }).ExecuteAffrowsAsync();
            // Only the first job has a customer and an employee, and e1 is not seeded as an
            // employee.
            await app.PostJson("/Jobs/Save", new() { ["job_title"] = "回访", ["priority"] = "1", ["executive_time"] = "2026-03-05 15:00:00", ["customer_id"] = "c1", ["emp_id"] = "e1" });
            await app.PostJson("/Jobs/Save", new() { ["job_title"] = "报价", ["priority"] = "2", ["executive_time"] = "2026-03-07" });

            var rows = (await app.GetJson("/Jobs/Grid?page=1&limit=15"))["data"].ToDictionary(r => (string)r["job_title"]);
            Assert.NotNull((string)rows["回访"]["create_time"]);
            await app.PostJson("/Jobs/Save", new() { ["id"] = (string)rows["回访"]["id"], ["job_title"] = "回访", ["priority"] = "3", ["executive_time"] = "2026-03-05 15:00:00", ["customer_id"] = "c1", ["emp_id"] = "e1" });

            // Add with an id renders the edit form with priority 3 preselected.
            Assert.Contains("<option value=\"3\" selected=\"selected\">", await app.CreateClient().GetStringAsync("/Jobs/Add?id=" + rows["回访"]["id"]));

            async Task<string> Search(string query) => string.Join(",", (await app.GetJson("/Jobs/Grid?" + query))["data"].Select(r => $"{r["job_title"]}{r["priority"]}"));
            Assert.Equal("回访3", await Search("cus_name=华为"));
            Assert.Equal("回访3", await Search("emp_id=e9,e1"));
            // The job at 15:00 on 03-05 is found with both bounds set to that day.
            Assert.Equal("回访3", await Search("date1=2026-03-05&date2=2026-03-05"));
            // Empty filters leave both jobs; Search does not sort, so the order checked is the
            // grid's own.
            Assert.Equal("回访3,报价2", await Search("cus_name=&emp_id=&date1=&date2="));

            var deleted = await app.PostJson("/Jobs/Delete", new() { ["id"] = (string)rows["报价"]["id"] });
            Assert.Equal(0, (int)deleted["code"]);
            Assert.Equal("回访3", await Search(""));
        }
    }
}
