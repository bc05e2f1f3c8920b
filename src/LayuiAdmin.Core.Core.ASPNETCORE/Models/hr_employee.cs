/*
 * An employee record that other models reach through emp_id or create_id. dep_id and position_id
 * fill department and position only when a query Includes them. sex and status are nullable
 * integers whose values are not defined here.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 员工
    /// </summary>
    public class hr_employee
    {
        public string id { get; set; }
        public string uid { get; set; }
        public string pwd { get; set; }
        public string name { get; set; }
        public int? sex { get; set; }
        public string tel { get; set; }
        public int? status { get; set; }
        public string dep_id { get; set; }
        public string position_id { get; set; }
        public DateTime? create_time { get; set; }

        [Navigate(nameof(dep_id))]
        public hr_department department { get; set; }
        [Navigate(nameof(position_id))]
        public hr_position position { get; set; }
    }
}
