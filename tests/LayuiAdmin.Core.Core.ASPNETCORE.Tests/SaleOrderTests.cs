using VALRINOR.Core.Models;
using Xunit;

namespace VALRINOR.Core.Tests
{
    public class SaleOrderTests
    {
        private static async Task<CrmFactory> Start()
        {
            var app = new CrmFactory();
            await app.Fsql.Insert(new CRM_Customer { id = "c1", cus_name = "ACME" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert<CRM_Product>(new[] { new CRM_Product { id = "p1", product_name = "Pen", price = 2 }, new CRM_Product { id = "p2", product_name = "Ink", price = 5 } }).ExecuteAffrowsAsync();
            await app.Fsql.Insert<Sys_Param>(new[] { new Sys_Param { id = "s1", parentid = "order_status", params_name = "Open" }, new Sys_Param { id = "t1", parentid = "pay_type", params_name = "Cash" } }).ExecuteAffrowsAsync();
            await app.Fsql.Insert(new hr_employee { id = "e1", name = "Li" }).ExecuteAffrowsAsync();
            return app;
        }

        private static Dictionary<string, string> Order(string id, string lines) => new()
        {
            ["id"] = id, ["customer_id"] = "c1", ["emp_id"] = "e1", ["Order_date"] = "2025-03-01", ["Order_status_id"] = "s1", ["pay_type_id"] = "t1",
            ["Order_amount"] = "12", ["discount_amount"] = "0", ["total_amount"] = "12", ["T_data"] = lines
        };

        [Fact]
        public async Task Order_with_lines_is_added_listed_opened_and_deleted()
        {
            using var app = await Start();
            var saved = await app.PostJson("/SaleOrder/Save", Order("",
                "[{\"product_id\":\"p1\",\"product_name\":\"Pen\",\"price\":2,\"quantity\":1,\"amount\":2},{\"product_id\":\"p2\",\"price\":\"5\",\"quantity\":\"2\",\"amount\":10}]"));
            Assert.Equal(0, (int)saved["code"]);

            Assert.Equal("Ink", (string)(await app.GetJson("/Product/grid?keyword=In&page=1&limit=10"))["data"].Single()["product_name"]);
            var row = (await app.GetJson("/SaleOrder/Grid?customer_id=c1&page=1&limit=15"))["data"].Single();
            Assert.Equal("ACME", (string)row["customer"]["cus_name"]);
            Assert.Equal("Open", (string)row["OrderStatus"]["params_name"]);
            Assert.Equal("Cash", (string)row["PayType"]["params_name"]);
            Assert.Equal("Li", (string)row["employee"]["name"]);
            Assert.Equal("2025-03-01 00:00:00", (string)row["Order_date"]);
            Assert.Equal(12m, (decimal)row["total_amount"]);

            var id = (string)row["id"];
            var lines = (await app.GetJson("/SaleOrderDetail/grid?id=" + id))["data"];
            Assert.Equal(new[] { "Pen", "Ink" }, lines.Select(l => (string)l["Product"]["product_name"]));
            Assert.Equal(2, (int)lines[1]["quantity"]);
            var page = await app.CreateClient().GetStringAsync("/SaleOrder/Add?id=" + id);
            Assert.Contains("value=\"" + id + "\"", page);
            Assert.Contains("p2", page);

            Assert.Equal(0, (int)(await app.PostJson("/SaleOrder/del", new() { ["id"] = id }))["code"]);
            Assert.Equal(0, (int)(await app.GetJson("/SaleOrder/Grid?customer_id=c1"))["count"]);
            Assert.Equal(0, await app.Fsql.Select<Sale_order_details>().CountAsync());
        }

        [Fact]
        public async Task Second_save_replaces_the_lines_with_a_fractional_quantity_and_keeps_the_serial_number()
        {
            using var app = await Start();
            await app.PostJson("/SaleOrder/Save", Order("", "[{\"product_id\":\"p1\",\"price\":2,\"quantity\":1,\"amount\":2},{\"product_id\":\"p2\",\"price\":5,\"quantity\":1,\"amount\":5}]"));
            var first = (await app.GetJson("/SaleOrder/Grid"))["data"].Single();
            Assert.Matches(@"^\d{17}$", (string)first["Serialnumber"]);

            await app.PostJson("/SaleOrder/Save", Order((string)first["id"], "[{\"product_id\":\"p2\",\"price\":5,\"quantity\":\"1.5\",\"amount\":7.5}]"));
            var second = (await app.GetJson("/SaleOrder/Grid"))["data"].Single();
            Assert.Equal((string)first["Serialnumber"], (string)second["Serialnumber"]);
            var line = (await app.GetJson("/SaleOrderDetail/grid?id=" + first["id"]))["data"].Single();
            Assert.Equal("p2", (string)line["product_id"]);
            Assert.Equal(1.5m, (decimal)line["quantity"]);
            Assert.Equal(7.5m, (decimal)line["amount"]);

            var missing = await app.PostJson("/SaleOrder/del", new() { ["id"] = "nope" });
            Assert.Equal(1, (int)missing["code"]);
            Assert.Equal(1, await app.Fsql.Select<Sale_order_details>().CountAsync());
        }
    }
}
