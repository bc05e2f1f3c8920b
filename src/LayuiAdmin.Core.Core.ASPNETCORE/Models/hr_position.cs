/*
 * A job position; hr_employee points to it through position_id.
 */
namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 职务
    /// </summary>
    public class hr_position
    {
        public string id { get; set; }
        public string position_name { get; set; }
    }
}
