/*
 * Seeds the first records of a fresh database through FreeSql: parameter categories, an admin
 * employee, a single role and basic system info. Each private helper builds a list of model
 * objects and writes it with one batch insert using ExecuteAffrowsAsync. The helpers share nothing
 * but the IFreeSql instance passed in. None of them checks the affected-row count, and no call
 * order among them is enforced here.
 */
using Microsoft.AspNetCore.Mvc;
using System.Linq.Expressions;
using System.Threading.Tasks;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    using Models = VALRINOR.Core.Models;

    /// <summary>
    /// 配置信息
    /// </summary>
    public partial class SysConfigController : Controller
    {
        //参数类别 初始数据
        private async Task configParamType(IFreeSql fsql)
        {
            // Ten parameter categories with fixed string ids; params_order rises by 10 from 10 to
            // 90, then jumps to 110, and sorting by it gives the listed order.
            var tlist = new List<Models.Sys_Param_Type>();
            tlist.Add(new Sys_Param_Type { id = "cus_industry", params_name = "【客户】行业", params_order = 10 });
            tlist.Add(new Sys_Param_Type { id = "cus_type", params_name = "【客户】类型", params_order = 20 });
            tlist.Add(new Sys_Param_Type { id = "cus_level", params_name = "【客户】级别", params_order = 30 });
            tlist.Add(new Sys_Param_Type { id = "cus_source", params_name = "【客户】来源", params_order = 40 });
            tlist.Add(new Sys_Param_Type { id = "follow_aim", params_name = "【跟进】目的", params_order = 50 });
            tlist.Add(new Sys_Param_Type { id = "follow_type", params_name = "【跟进】方式", params_order = 60 });
            tlist.Add(new Sys_Param_Type { id = "pay_type", params_name = "【支付】方式", params_order = 70 });
            tlist.Add(new Sys_Param_Type { id = "order_status", params_name = "【订单】状态", params_order = 80 });
            tlist.Add(new Sys_Param_Type { id = "invoice_type", params_name = "【发票】类型", params_order = 90 });
            tlist.Add(new Sys_Param_Type { id = "message_type", params_name = "【消息】类别", params_order = 110 });
            // The whole list goes in as one batch insert; the returned affected-row count is not
            // used.
            await fsql.Insert<Models.Sys_Param_Type>(tlist).ExecuteAffrowsAsync();
        }
        //管理员
        private async Task configAdmin(IFreeSql fsql)
        {
            var tlist = new List<Models.hr_employee>();
            // The id and login uid are both fixed literals, and pwd is written exactly as given,
            // with no hashing in this method.
            tlist.Add(new hr_employee { id = "admin", uid = "admin", pwd = "E10ADC3949BA59ABBE56E057F20F883E", name = "超级管理员" });
            await fsql.Insert<Models.hr_employee>(tlist).ExecuteAffrowsAsync();
        }
        //角色
        private async Task configRole(IFreeSql fsql)
        {
            var tlist = new List<Models.Sys_role>();
            tlist.Add(new Sys_role
            {
                id = System.Guid.NewGuid().ToString(),
                RoleName = "系统管理员",
                RoleDscript = "拥有全部权限",
                RoleSort = 999,
                DataAuth = 4,
                PublicAuth = 1
            });
            await fsql.Insert<Models.Sys_role>(tlist).ExecuteAffrowsAsync();
        }
        //配置参数 初始化数据
        private async Task configInfo(IFreeSql fsql)
        {
            var tlist = new List<Models.Sys_info>();
            // These rows are identified by sys_key; SysInfoController.Save sends a Sys_info
            // holding only sys_key and sys_value, so these keys are what its edits name, and
            // sys_remark starts empty.
            tlist.Add(new Sys_info { sys_key = "sys_name", sys_value = "小黄豆CRM", sys_remark = "" });
            tlist.Add(new Sys_info { sys_key = "sys_logo", sys_value = "../layuimini/images/logo.png", sys_remark = "" });
            tlist.Add(new Sys_info { sys_key = "sys_version", sys_value = "v3.0.20250920.0", sys_remark = "" });
            await fsql.Insert<Models.Sys_info>(tlist).ExecuteAffrowsAsync();
        }
    }
}
