/*
 * A role with a name, a description, a sort order, and two integer settings, DataAuth and
 * PublicAuth, whose values are not defined here.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 角色
    /// </summary>
    public class Sys_role
    {
        public string id { get; set; }
        public string RoleName { get; set; }
        public string RoleDscript { get; set; }
        public int RoleSort { get; set; }
        public int DataAuth { get; set; }
        public int PublicAuth { get; set; }
    }
}
