/*
 * Tests for the customer grid and picker, for contacts and for follow-up records, each on its own
 * CrmFactory seeded by AppWithCustomers. The seed gives only k1 a full chain (industry param,
 * province, city, and an employee with a department), so its grid row can be checked for nested
 * objects, while k2 and k3 have only names and create times a day apart. Contact and follow-up
 * tests save through form posts, take the new id from the grid, edit by posting that id back, and
 * delete twice to see code 0 and then code 1.
 */
using VALRINOR.Core.Models;
using Xunit;

namespace VALRINOR.Core.Tests
{
    public class CustomerFollowTests
    {
        /// <summary>
        /// Create times of now, one day back and two days back give the rows distinct times; the
        /// picker test expects Acorn alone on page 2 of the two names starting with "Ac".
        /// </summary>
        private static async Task<CrmFactory> AppWithCustomers()
        {
            var app = new CrmFactory();
            // The param's parentid is follow_type, and it is also used as k1's industry; both
            // joins reach the same row.
            await app.Fsql.Insert(new Sys_Param { id = "p1", parentid = "follow_type", params_name = "电话" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert(new hr_department { id = "d1", dep_name = "销售部" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert(new hr_employee { id = "e1", name = "张三", dep_id = "d1" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert(new Sys_Provinces { id = "pr1", Provinces = "浙江" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert(new Sys_City { id = "c1", Provinces_id = "pr1", City = "杭州" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert<CRM_Customer>(new[] {
                new CRM_Customer { id = "k1", cus_name = "Acme", cus_industry_id = "p1", Provinces_id = "pr1", City_id = "c1", emp_id = "e1", create_time = DateTime.Now },
                new CRM_Customer { id = "k2", cus_name = "Acorn", create_time = DateTime.Now.AddDays(-1) },
                new CRM_Customer { id = "k3", cus_name = "Bolt", create_time = DateTime.Now.AddDays(-2) },
            }).ExecuteAffrowsAsync();
            return app;
        }

        [Fact]
        public async Task Customer_info_and_picker()
        {
            using var app = await AppWithCustomers();
            // Grid with an id returns that one customer, so count is 1.
            var one = await app.GetJson("/Customer/Grid?id=k1");
            Assert.Equal(1, (int)one["count"]);
            var c = one["data"][0];
            Assert.Equal("电话", (string)c["cus_industry"]["params_name"]);
            Assert.Equal("浙江", (string)c["Provinces"]["Provinces"]);
            Assert.Equal("杭州", (string)c["City"]["City"]);
            Assert.Equal("销售部", (string)c["Employee"]["department"]["dep_name"]);

            // keyword "Ac" matches Acme and Acorn: count is the total of 2, while data holds the
            // single row of page 2 with a limit of 1.
            var picker = await app.GetJson("/Customer/Grid?keyword=Ac&page=2&limit=1");
            Assert.Equal(2, (int)picker["count"]);
            Assert.Equal("Acorn", (string)Assert.Single(picker["data"])["cus_name"]);
        }

        [Fact]
        public async Task Contact_added_edited_and_deleted()
        {
            using var app = await AppWithCustomers();
            // The test does not read Save's answer, so the new id is taken from the grid.
            await app.PostJson("/CRM_Contact/Save", new() { ["id"] = "", ["customer_id"] = "k1", ["customer_name"] = "Acme", ["C_name"] = "Li" });
            var id = (string)(await app.GetJson("/CRM_Contact/Grid?customer_id=k1"))["data"][0]["id"];
            // This edit omits customer_name, yet the customer join below still shows Acme, since
            // it follows customer_id.
            await app.PostJson("/CRM_Contact/Save", new() { ["id"] = id, ["customer_id"] = "k1", ["C_name"] = "Wang", ["C_tel"] = "123" });

            var row = Assert.Single((await app.GetJson("/CRM_Contact/Grid?customer_id=k1"))["data"]);
            Assert.Equal(("Wang", "123", "Acme"), ((string)row["C_name"], (string)row["C_tel"], (string)row["customer"]["cus_name"]));
            // k2 has no contacts, so filtering by customer_id returns only that customer's rows.
            Assert.Empty((await app.GetJson("/CRM_Contact/Grid?customer_id=k2"))["data"]);

            Assert.Equal(0, (int)(await app.PostJson("/CRM_Contact/del", new() { ["id"] = id }))["code"]);
            Assert.Empty((await app.GetJson("/CRM_Contact/Grid?customer_id=k1"))["data"]);
            Assert.Equal(1, (int)(await app.PostJson("/CRM_Contact/del", new() { ["id"] = id }))["code"]);
        }

        [Fact]
        public async Task Follow_up_added_edited_and_deleted()
        {
            using var app = await AppWithCustomers();
            // Add with a customer_id renders a blank form whose hidden customer_id field is
            // already filled.
            var blank = await app.CreateClient().GetStringAsync("/CRMFollow/Add?customer_id=k1");
            Assert.Contains("id=\"customer_id\" name=\"customer_id\" type=\"hidden\" value=\"k1\"", blank);
            var form = new Dictionary<string, string> { ["id"] = "", ["customer_id"] = "k1", ["contact_id"] = "", ["follow_type_id"] = "p1", ["follow_content"] = "call" };
            await app.PostJson("/CRMFollow/Save", form);
            var saved = (await app.GetJson("/CRMFollow/Grid?customer_id=k1"))["data"][0];
            Assert.Equal(("Acme", "电话"), ((string)saved["customer"]["cus_name"], (string)saved["FollowType"]["params_name"]));
            // follow_time is never posted, so the server sets it when saving.
            Assert.NotNull((string)saved["follow_time"]);

            var id = (string)saved["id"];
            // Add with the id of a saved follow-up fills the hidden customer and type fields from
            // that row.
            var page = await app.CreateClient().GetStringAsync("/CRMFollow/Add?id=" + id);
            Assert.Contains("id=\"customer_id\" name=\"customer_id\" type=\"hidden\" value=\"k1\"", page);
            Assert.Contains("id=\"follow_type_val\" name=\"follow_type_val\" type=\"hidden\" value=\"p1\"", page);

            form["id"] = id;
            form["follow_content"] = "visit";
            await app.PostJson("/CRMFollow/Save", form);
            var edited = Assert.Single((await app.GetJson("/CRMFollow/Grid"))["data"]);
            // The edited row keeps the follow_time of the first save, so re-saving does not reset
            // it.
            Assert.Equal(("visit", (string)saved["follow_time"]), ((string)edited["follow_content"], (string)edited["follow_time"]));

            Assert.Equal(0, (int)(await app.PostJson("/CRMFollow/Delete", new() { ["id"] = id }))["code"]);
            Assert.Equal(0, (int)(await app.GetJson("/CRMFollow/Grid"))["count"]);
            Assert.Equal(1, (int)(await app.PostJson("/CRMFollow/Delete", new() { ["id"] = id }))["code"]);
        }

        [Fact]
        public async Task Follow_grid_filters()
        {
            using var app = await AppWithCustomers();
            // The four rows sit on the edges of a two-day window: one second before 03-10, exactly
            // 03-10 00:00, one second before 03-12, and exactly 03-12 00:00.
            var day = new DateTime(2025, 3, 10);
            await app.Fsql.Insert<CRM_Follow>(new[] {
                new CRM_Follow { id = "before", customer_id = "k1", emp_id = "e1", follow_time = day.AddSeconds(-1) },
                new CRM_Follow { id = "first", customer_id = "k2", emp_id = "e2", follow_time = day },
                new CRM_Follow { id = "last", customer_id = "k3", emp_id = "e3", follow_time = day.AddDays(2).AddSeconds(-1) },
                new CRM_Follow { id = "after", customer_id = "k1", emp_id = "e1", follow_time = day.AddDays(2) },
            }).ExecuteAffrowsAsync();

            async Task<string> Ids(string query) =>
                string.Join(",", (await app.GetJson("/CRMFollow/Grid?" + query))["data"].Select(r => (string)r["id"]).OrderBy(s => s));

            // date1=03-10 takes the midnight row, and date2=03-11 takes 23:59:59 of that day but
            // not 03-12 00:00, so both bounds count as whole days.
            Assert.Equal("first,last", await Ids("date1=2025-03-10&date2=2025-03-11"));
            // "Ac" matches Acme (k1) and Acorn (k2), not Bolt.
            Assert.Equal("after,before,first", await Ids("cus_name=Ac"));
            // e2 and e3 are not seeded employees, yet their rows match, so the filter works on the
            // follow-up's own emp_id.
            Assert.Equal("first,last", await Ids("emp_id=e2,e3"));
            // Empty filter values are ignored, leaving only the customer_id filter.
            Assert.Equal("after,before", await Ids("customer_id=k1&cus_name=&emp_id=&date1=&date2="));
        }
    }
}
