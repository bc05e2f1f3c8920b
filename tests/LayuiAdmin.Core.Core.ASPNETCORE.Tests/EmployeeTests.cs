/*
 * Tests for employee save, password, delete and grid, and for the param combo, each on a fresh
 * CrmFactory. Employees are created by Save without an id, found by name in the grid, then edited
 * by posting the id back; the test also checks that a password set through PWD is still stored
 * after a later Save that sends no pwd field.
 */
using VALRINOR.Core.Models;
using Xunit;

namespace VALRINOR.Core.Tests
{
    public class EmployeeTests
    {
        [Fact]
        public async Task Employees_are_added_edited_given_a_password_and_deleted()
        {
            using var app = new CrmFactory();
            await app.Fsql.Insert(new hr_department { id = "d1", dep_name = "销售部" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert(new hr_position { id = "p1", position_name = "经理" }).ExecuteAffrowsAsync();
            // The first employee gets a department and a position so the grid's joins can be
            // checked; the second has neither.
            await app.PostJson("/HrEmployee/Save", new() { ["name"] = "张三", ["sex"] = "1", ["tel"] = "138", ["status"] = "1", ["dep_id"] = "d1", ["position_id"] = "p1" });
            await app.PostJson("/HrEmployee/Save", new() { ["name"] = "李四", ["sex"] = "2", ["status"] = "1" });

            var rows = (await app.GetJson("/HrEmployee/Grid?page=1&limit=15"))["data"].ToDictionary(r => (string)r["name"]);
            var id = (string)rows["张三"]["id"];
            Assert.Equal("销售部", (string)rows["张三"]["department"]["dep_name"]);
            Assert.Equal("经理", (string)rows["张三"]["position"]["position_name"]);

            // PWD answers code 0 for an existing id and code 1 for an unknown one.
            Assert.Equal(0, (int)(await app.PostJson("/HrEmployee/PWD", new() { ["id"] = id, ["pwd"] = "123456" }))["code"]);
            Assert.Equal(1, (int)(await app.PostJson("/HrEmployee/PWD", new() { ["id"] = "nobody", ["pwd"] = "123456" }))["code"]);
            await app.PostJson("/HrEmployee/Save", new() { ["id"] = id, ["name"] = "张三丰", ["sex"] = "1", ["status"] = "0", ["dep_id"] = "d1", ["position_id"] = "p1" });
            var saved = await app.Fsql.Select<hr_employee>().Where(e => e.id == id).ToOneAsync();
            // The status "0", posted as text, is stored as 0; pwd holds the value PWD stored, not
            // the plain text sent, and the edit did not clear it.
            Assert.Equal(("张三丰", 0, "E10ADC3949BA59ABBE56E057F20F883E"), (saved.name, saved.status.Value, saved.pwd));
            // Add with an id renders the edit form with the saved position preselected.
            Assert.Contains("<option value=\"p1\" selected=\"selected\">", await app.CreateClient().GetStringAsync("/HrEmployee/Add?id=" + id));

            var deleted = await app.PostJson("/HrEmployee/Delete", new() { ["id"] = (string)rows["李四"]["id"] });
            Assert.Equal(0, (int)deleted["code"]);
            var grid = await app.GetJson("/HrEmployee/Grid");
            // Single proves that only the deleted employee is gone.
            Assert.Equal("张三丰", (string)Assert.Single(grid["data"])["name"]);
        }

        [Fact]
        public async Task Grid_filters_by_name_and_deleting_a_missing_id_is_an_error()
        {
            using var app = new CrmFactory();
            await app.Fsql.Insert<hr_employee>(new[] { new hr_employee { id = "1", name = "王小明" }, new hr_employee { id = "2", name = "赵六" } }).ExecuteAffrowsAsync();

            // T_name matches a substring of the name.
            var grid = await app.GetJson("/HrEmployee/Grid?T_name=小明");
            Assert.Equal("1", (string)Assert.Single(grid["data"])["id"]);
            // The lower-case "grid" path still reaches Grid, and the picker's keyword also matches
            // by substring.
            var picker = await app.GetJson("/HrEmployee/grid?page=1&limit=10&keyword=赵");
            Assert.Equal("2", (string)Assert.Single(picker["data"])["id"]);

            var deleted = await app.PostJson("/HrEmployee/Delete", new() { ["id"] = "nobody" });
            Assert.Equal(1, (int)deleted["code"]);
            // A failed delete answers code 1 with a non-empty msg.
            Assert.NotEmpty((string)deleted["msg"]);
        }

        [Fact]
        public async Task Combo_answers_the_params_of_its_type_in_order()
        {
            using var app = new CrmFactory();
            // Rows are inserted out of order, with a row of another type mixed in.
            await app.Fsql.Insert<Sys_Param>(new[]
            {
                new Sys_Param { id = "b", parentid = "pay_type", params_name = "转账", params_order = 20 },
                new Sys_Param { id = "x", parentid = "order_status", params_name = "已付", params_order = 5 },
                new Sys_Param { id = "a", parentid = "pay_type", params_name = "现金", params_order = 10 },
            }).ExecuteAffrowsAsync();

            var combo = await app.PostJson("/SysParam/Combo", new() { ["type"] = "pay_type" });
            Assert.Equal(0, (int)combo["code"]);
            // Combo keeps only the pay_type rows and orders them by params_order, 10 before 20.
            Assert.Equal(new[] { "现金", "转账" }, combo["data"].Select(r => (string)r["params_name"]));
        }
    }
}
