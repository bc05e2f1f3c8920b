/*
 * Keeps customer attachment files on disk and their records in the database, and sends them back.
 * Upload builds a CRM_Customer_Atta record with a random stored name, writes the file under the
 * web root and then saves the record, which gets its id and create_time from SaveAsync because its
 * id is still null. Download finds the record by id and returns the stored file under the name it
 * was uploaded with.
 */
using Microsoft.AspNetCore.Mvc;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 客户附件的上传与下载：文件在网站根目录 upload/customer/{cus_id}/{real_name}
    /// </summary>
    public class UploadController : Controller
    {
        private readonly IBaseService<CRM_Customer_Atta> _service;
        private readonly IWebHostEnvironment _env;
        public UploadController(IBaseService<CRM_Customer_Atta> service, IWebHostEnvironment env)
        {
            this._service = service;
            this._env = env;
        }

        private string FilePath(string cus_id, string real_name) => Path.Combine(_env.WebRootPath, "upload", "customer", cus_id, real_name);

        /// <summary>
        /// 上传一个文件到客户（合同页的附件）
        /// </summary>
        public async Task<string> UploadCustomerAtta(IFormFile file, string cus_id)
        {
            // The stored name is a new GUID plus the original extension, so report.pdf becomes
            // something like {guid}.pdf, and two uploads with the same name land in different
            // files.
            var dtl = new CRM_Customer_Atta { file_name = file.FileName, real_name = Guid.NewGuid() + Path.GetExtension(file.FileName), file_size = file.Length, cus_id = cus_id };
            var path = FilePath(cus_id, dtl.real_name);
            // CreateDirectory does nothing when the customer folder already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var stream = System.IO.File.Create(path))
                await file.CopyToAsync(stream);
            // The record is saved only after the file has been fully written and its stream
            // closed.
            await _service.SaveAsync(dtl);
            return VALRINORResult.Success().ToString();
        }

        /// <summary>
        /// 下载：以上传时的文件名
        /// </summary>
        public async Task<IActionResult> DownloadCustomerAtta(string id)
        {
            var dtl = await _service.Select.Where(a => a.id == id).ToOneAsync();
            return PhysicalFile(FilePath(dtl.cus_id, dtl.real_name), "application/octet-stream", dtl.file_name);
        }
    }
}
