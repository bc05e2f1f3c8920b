/*
 * A province row; CRM_Customer and Sys_City refer to it by its id.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 省份
    /// </summary>
    public class Sys_Provinces
    {
        public string id { get; set; }
        public string Provinces { get; set; }
    }
}
