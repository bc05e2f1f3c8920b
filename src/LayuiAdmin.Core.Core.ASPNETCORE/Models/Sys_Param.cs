/*
 * A parameter row read by SysParamController.Combo, which filters on parentid and sorts by
 * params_order; business records store its id.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 参数，parentid 为参数类别（Sys_Param_Type.id）
    /// </summary>
    public class Sys_Param
    {
        public string id { get; set; }
        public string parentid { get; set; }
        public string params_name { get; set; }
        public int params_order { get; set; }
    }
}
