/*
 * A department; hr_employee points to it through dep_id.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 部门
    /// </summary>
    public class hr_department
    {
        public string id { get; set; }
        public string dep_name { get; set; }
    }
}
