/*
 * The record of one uploaded customer file, filled by UploadController. file_size holds the
 * upload's length in bytes, and create_time is set when BaseService.SaveAsync inserts the record.
 * Customer and creater load only when a query Includes them.
 */
using FreeSql.DataAnnotations;

namespace VALRINOR.Core.Models
{
    /// <summary>
    /// 客户附件：文件在 upload/customer/{cus_id}/{real_name}
    /// </summary>
    public class CRM_Customer_Atta
    {
        public string id { get; set; }
        /// <summary>上传时的文件名</summary>
        public string file_name { get; set; }
        /// <summary>存储的文件名</summary>
        public string real_name { get; set; }
        public long? file_size { get; set; }
        public string cus_id { get; set; }
        public DateTime? create_time { get; set; }
        public string create_id { get; set; }

        [Navigate(nameof(cus_id))]
        public CRM_Customer Customer { get; set; }
        [Navigate(nameof(create_id))]
        public hr_employee creater { get; set; }
    }
}
