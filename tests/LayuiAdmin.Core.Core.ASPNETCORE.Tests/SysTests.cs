using VALRINOR.Core.Models;
using Xunit;

namespace VALRINOR.Core.Tests
{
    public class SysTests
    {
        [Fact]
        public async Task Init_fills_the_four_tables()
        {
            using var app = new CrmFactory();
            await app.PostJson("/SysConfig/Init", new());

            Assert.Equal(10, await app.Fsql.Select<Sys_Param_Type>().CountAsync());
            var admin = await app.Fsql.Select<hr_employee>().Where(a => a.uid == "admin").ToOneAsync();
            Assert.Equal("E10ADC3949BA59ABBE56E057F20F883E", admin.pwd);
            Assert.Equal(1, await app.Fsql.Select<Sys_role>().CountAsync());
            Assert.Equal(3, await app.Fsql.Select<Sys_info>().CountAsync());
        }

        [Fact]
        public async Task Settings_are_listed_and_saved_by_key()
        {
            using var app = new CrmFactory();
            await app.PostJson("/SysConfig/Init", new());

            var saved = await app.PostJson("/SysInfo/Save", new() { ["key"] = "sys_name", ["value"] = "CRM 2" });
            Assert.Equal(0, (int)saved["code"]);

            var grid = await app.GetJson("/SysInfo/Grid");
            Assert.Equal(3, (int)grid["count"]);
            var rows = grid["data"].ToDictionary(r => (string)r["sys_key"], r => r);
            Assert.Equal("CRM 2", (string)rows["sys_name"]["sys_value"]);
            Assert.Equal("", (string)rows["sys_name"]["sys_remark"]);
            Assert.Equal("v3.0.20250920.0", (string)rows["sys_version"]["sys_value"]);
        }
    }
}
