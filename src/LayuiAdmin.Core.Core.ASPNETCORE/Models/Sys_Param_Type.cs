/*
 * A parameter category with a name and a sort position, params_order.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 参数类别
    /// </summary>
    public class Sys_Param_Type
    {
        public string id { get; set; }
        public string params_name { get; set; }
        public int params_order { get; set; }
    }
}
