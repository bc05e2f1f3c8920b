/*
 * One part of SysConfigController: it keeps the injected IFreeSql and offers the POST action Init,
 * which runs four setup steps on that handle in turn, awaiting each before the next, and then
 * returns a success result as text.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;

namespace VALRINOR.Core.View.Controllers
{
    public partial class SysConfigController
    {
        private readonly IFreeSql _fsql;

        public SysConfigController(IFreeSql fsql)
        {
            _fsql = fsql;
        }

        /// <summary>
        /// 初始数据
        /// </summary>
        [HttpPost]
        public async Task<string> Init()
        {
            await configParamType(_fsql);
            await configAdmin(_fsql);
            await configRole(_fsql);
            await configInfo(_fsql);
            return VALRINORResult.Success().ToString();
        }
    }
}
