/*
 * A configuration entry whose primary key is sys_key, marked by [Column], rather than an id
 * property.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 配置信息
    /// </summary>
    public class Sys_info
    {
        [Column(IsPrimary = true)]
        public string sys_key { get; set; }
        public string sys_value { get; set; }
        public string sys_remark { get; set; }
    }
}
