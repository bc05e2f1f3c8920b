/*
 * Manages employees: a paged table that also serves as the employee picker on other pages, an edit
 * page filled with department and position choices, save, delete and a password change. Save keeps
 * the stored account name and password, because the edit form does not send them; only PWD writes
 * a new password, as an MD5 hash.
 */
using Microsoft.AspNetCore.Mvc;
using System.Security.Cryptography;
using System.Text;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 员工
    /// </summary>
    public class HrEmployeeController : Controller
    {
        private readonly IBaseService<hr_employee> _service;
        private readonly IBaseService<hr_department> _depService;
        private readonly IBaseService<hr_position> _positionService;
        public HrEmployeeController(IBaseService<hr_employee> service, IBaseService<hr_department> depService, IBaseService<hr_position> positionService)
        {
            this._service = service;
            this._depService = depService;
            this._positionService = positionService;
        }

        public IActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// 表格（也是各页的员工选择，其搜索框发 keyword）
        /// </summary>
        public async Task<string> Grid(int page, int limit, string T_name, string keyword)
        {
            // The picker's search box sends keyword instead of T_name, so keyword is used when
            // T_name is null.
            T_name ??= keyword;
            var select = _service.Select.Include(q => q.department).Include(q => q.position)
                .WhereIf(!string.IsNullOrEmpty(T_name), q => q.name.Contains(T_name));
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        /// <summary>
        /// 编辑页：部门、职务下拉的选项，修改时的员工（选中下拉）
        /// </summary>
        public async Task<IActionResult> Add(string id)
        {
            ViewData["departments"] = await _depService.Select.ToListAsync();
            ViewData["positions"] = await _positionService.Select.ToListAsync();
            // With no match, which includes a new employee, the model is null and the view gets no
            // employee.
            return View(await _service.Select.Where(q => q.id == id).ToOneAsync());
        }

        /// <summary>
        /// 保存；表单不带账号和密码，修改时保留原值
        /// </summary>
        public async Task<string> Save(hr_employee entity)
        {
            if (!string.IsNullOrEmpty(entity.id))
            {
                // Reads the stored row so the account and password the form leaves out are not
                // overwritten with empty values; if the row is gone, both become null.
                var old = await _service.Select.Where(q => q.id == entity.id).ToOneAsync();
                entity.uid = old?.uid;
                entity.pwd = old?.pwd;
            }
            await _service.SaveAsync(entity);
            return VALRINORResult.Success().ToString();
        }

        public async Task<string> Delete(string id)
        {
            var count = await _service.DeleteAsync(q => q.id == id);
            // Zero removed rows gives the "not found" error.
            return (count > 0 ? VALRINORResult.Success() : VALRINORResult.Error("员工不存在")).ToString();
        }

        public IActionResult syspwd()
        {
            return View();
        }

        /// <summary>
        /// 修改密码：存 MD5（大写十六进制）
        /// </summary>
        public async Task<string> PWD(string id, string pwd)
        {
            // Hashes the UTF-8 bytes of pwd with MD5 and writes them as 32 uppercase hex
            // characters; a null pwd makes GetBytes throw before anything is stored.
            var hash = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(pwd)));
            // The number of updated rows decides the reply; zero means no employee had this id.
            var count = await _service.UpdateAsync(new hr_employee { id = id, pwd = hash });
            return (count > 0 ? VALRINORResult.Success() : VALRINORResult.Error("员工不存在")).ToString();
        }
    }
}
