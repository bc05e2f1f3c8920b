/*
 * Serves the settings page, lists Sys_info rows for a grid and saves one value by key. Both data
 * actions go through the injected ISys_infoService and return the result's ToString text.
 */
using Microsoft.AspNetCore.Mvc;
using System.Linq.Expressions;
using System.Threading.Tasks;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 配置菜单
    /// </summary>
    public class SysInfoController : Controller
    {
        private readonly ILogger<SysLogController> _logger;
        private readonly ISys_infoService _service;
        public SysInfoController(ILogger<SysLogController> logger, ISys_infoService service)
        {
            this._service = service;
            this._logger = logger;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 表格
        /// </summary>
        /// <returns></returns>
        public async Task<string> Grid()
        {
            // The predicate is always true, so the grid gets every Sys_info row with no filtering.
            Expression<Func<Sys_info, bool>> predicate = q => true;
            var result = await _service.GridAsync(predicate);
            return result.ToString();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public async Task<string> Save(string key,string value)
        {
            // Only key and value are set; sys_remark stays at its default value.
            var dtl = new Sys_info();
            dtl.sys_key = key;
            dtl.sys_value = value;
            var result = await _service.UpdateAsync(dtl);
            // Any count above 0 counts as success; 0 or less returns the error result with the
            // "not saved" message.
            return (result > 0 ? VALRINORResult.Success() : VALRINORResult.Error("配置项未保存")).ToString();
        }

    }
}
