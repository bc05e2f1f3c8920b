using Microsoft.AspNetCore.Mvc;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 系统日志：其它控制器的日志以它为类别
    /// </summary>
    public class SysLogController : Controller
    {
    }
}
