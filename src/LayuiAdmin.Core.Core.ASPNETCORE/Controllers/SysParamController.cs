/*
 * Feeds drop-down lists: Combo returns the parameters of one category as the text of a grid result
 * read through the shared data service.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 参数下拉
    /// </summary>
    public class SysParamController : Controller
    {
        private readonly IBaseService<Sys_Param> _service;
        public SysParamController(IBaseService<Sys_Param> service)
        {
            this._service = service;
        }

        /// <summary>
        /// 某类别（parentid）的参数，按 params_order
        /// </summary>
        public async Task<string> Combo(string type)
        {
            // This query fixes no order among rows with the same params_order, and the page and
            // limit of 0 on the next line return every match.
            var select = _service.Select.Where(q => q.parentid == type).OrderBy(q => q.params_order);
            var result = await _service.GridAsync(select, 0, 0);
            return result.ToString();
        }
    }
}
