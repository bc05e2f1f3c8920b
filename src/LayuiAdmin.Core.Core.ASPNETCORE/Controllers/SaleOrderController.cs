/*
 * Handles orders together with their line items. Add passes an order's fields and its lines, as
 * JSON in T_data, to the form; Save writes the order and then replaces all of its lines with the
 * ones the form sends; del removes the order and then its lines. The table also serves an order
 * picker through keyword.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using VALRINOR.Core.Common;
using VALRINOR.Core.IServices;
using VALRINOR.Core.Models;

namespace VALRINOR.Core.View.Controllers
{
    /// <summary>
    /// 订单
    /// </summary>
    public class SaleOrderController : Controller
    {
        private readonly IBaseService<Sale_order> _service;
        private readonly IBaseService<Sale_order_details> _details;
        public SaleOrderController(IBaseService<Sale_order> service, IBaseService<Sale_order_details> details)
        {
            this._service = service;
            this._details = details;
        }

        /// <summary>
        /// 表单：修改时隐藏字段取自该订单，T_data 为其明细
        /// </summary>
        public async Task<IActionResult> Add(string id)
        {
            // An empty or unknown id leaves dtl null, and the form opens with no lines.
            var dtl = string.IsNullOrEmpty(id) ? null : await _service.Select.Where(a => a.id == id).ToOneAsync();
            if (dtl != null)
            {
                ViewData["id"] = dtl.id;
                ViewData["customer_id"] = dtl.customer_id;
                ViewData["emp_id"] = dtl.emp_id;
                ViewData["pay_type_val"] = dtl.pay_type_id;
                ViewData["Order_status_val"] = dtl.Order_status_id;
                // The lines are serialized as plain JSON so the page can load them into its line
                // table.
                ViewData["T_data"] = JsonConvert.SerializeObject(await _details.Select.Where(a => a.order_id == id).ToListAsync());
            }
            return View();
        }

        /// <summary>
        /// 表格：客户的订单（空为全部）；keyword 为选择表搜索框的订单号
        /// </summary>
        public async Task<string> Grid(string customer_id, string keyword, int page, int limit)
        {
            var select = _service.Select
                .Include(a => a.customer).Include(a => a.OrderStatus).Include(a => a.PayType).Include(a => a.employee).Include(a => a.creator)
                .WhereIf(!string.IsNullOrEmpty(customer_id), a => a.customer_id == customer_id)
                .WhereIf(!string.IsNullOrEmpty(keyword), a => a.Serialnumber.Contains(keyword))
                .OrderByDescending(a => a.create_time);
            var result = await _service.GridAsync(select, page, limit);
            return result.ToString();
        }

        /// <summary>
        /// 保存：新订单得订单号（时间），修改时保留；明细换成 T_data 的行
        /// </summary>
        public async Task<string> Save(Sale_order entity, string T_data)
        {
            // A new order gets a 17-digit number from the clock; an edited one keeps its stored
            // number, or gets null if that order no longer exists.
            entity.Serialnumber = string.IsNullOrEmpty(entity.id) ? DateTime.Now.ToString("yyyyMMddHHmmssfff")
                : (await _service.Select.Where(a => a.id == entity.id).ToOneAsync())?.Serialnumber;
            // The lines are parsed before anything is written, so a bad T_data throws with the
            // order still unchanged; a null T_data counts as no lines.
            var lines = JsonConvert.DeserializeObject<List<Sale_order_details>>(T_data ?? "[]");
            await _service.SaveAsync(entity);
            // Removes every stored line of the order first, so the lines sent replace the old ones
            // instead of adding to them.
            await _details.DeleteAsync(a => a.order_id == entity.id);
            foreach (var line in lines)
            {
                // Clearing the id makes each line a new row, keyed by entity.id as it stands after
                // SaveAsync.
                line.id = null;
                line.order_id = entity.id;
                await _details.SaveAsync(line);
            }
            return VALRINORResult.Success().ToString();
        }

        public async Task<string> del(string id)
        {
            if (await _service.DeleteAsync(a => a.id == id) == 0)
                return VALRINORResult.Error("订单不存在").ToString();
            // The lines are deleted only when the order itself existed.
            await _details.DeleteAsync(a => a.order_id == id);
            return VALRINORResult.Success().ToString();
        }
    }
}
