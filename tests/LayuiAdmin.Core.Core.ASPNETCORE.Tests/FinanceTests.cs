/*
 * Tests for receipts and invoices on a fresh CrmFactory, seeded by Start with one customer, one
 * order for it, a pay-type param, an invoice-type param and two employees. Save takes form fields,
 * and the grid returns rows with nested objects for the order and its customer, the params and the
 * employee. The add-and-edit tests check that a row keeps its id and number through an edit, and
 * delete answers code 0 for an existing row and code 1 otherwise. The search tests insert rows
 * directly and filter by customer name, employee list and date range.
 */
using VALRINOR.Core.Models;
using Xunit;

namespace VALRINOR.Core.Tests
{
    public class FinanceTests
    {
        private static async Task<CrmFactory> Start()
        {
            var app = new CrmFactory();
            await app.Fsql.Insert(new CRM_Customer { id = "c1", cus_name = "ACME" }).ExecuteAffrowsAsync();
            // The Serialnumber is fixed so the invoice grid can be checked for it through the
            // order join.
            await app.Fsql.Insert(new Sale_order { id = "o1", customer_id = "c1", Serialnumber = "20250301120000000" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert<Sys_Param>(new[] { new Sys_Param { id = "t1", parentid = "pay_type", params_name = "Cash" }, new Sys_Param { id = "v1", parentid = "invoice_type", params_name = "VAT" } }).ExecuteAffrowsAsync();
            await app.Fsql.Insert<hr_employee>(new[] { new hr_employee { id = "e1", name = "Li" }, new hr_employee { id = "e2", name = "Wang" } }).ExecuteAffrowsAsync();
            return app;
        }

        [Fact]
        public async Task Receipt_is_added_listed_edited_and_deleted()
        {
            using var app = await Start();
            // No Receive_num is posted; the check below shows Save fills one in.
            await app.PostJson("/FinanceReceive/Save", new() { ["id"] = "", ["order_id"] = "o1", ["Receive_date"] = "2025-03-02", ["Pay_type_id"] = "t1", ["Receive_amount"] = "50", ["emp_id"] = "e1" });
            var row = (await app.GetJson("/FinanceReceive/Grid?page=1&limit=15"))["data"].Single();
            // The customer is reached through the order, since the receipt itself carries no
            // customer.
            Assert.Equal("ACME", (string)row["Order"]["customer"]["cus_name"]);
            Assert.Equal("Cash", (string)row["PayType"]["params_name"]);
            Assert.Equal("Li", (string)row["Payee"]["name"]);
            Assert.Equal("t1", (string)row["Pay_type_id"]);
            var num = (string)row["Receive_num"];
            Assert.False(string.IsNullOrEmpty(num));

            // The edit sends back the generated Receive_num; the assertion shows it is kept while
            // the amount and payee change.
            await app.PostJson("/FinanceReceive/Save", new() { ["id"] = (string)row["id"], ["Receive_num"] = num, ["order_id"] = "o1", ["Receive_date"] = "2025-03-02", ["Pay_type_id"] = "t1", ["Receive_amount"] = "60", ["emp_id"] = "e2" });
            row = (await app.GetJson("/FinanceReceive/Grid"))["data"].Single();
            Assert.Equal((num, 60m, "Wang"), ((string)row["Receive_num"], (decimal)row["Receive_amount"], (string)row["Payee"]["name"]));

            Assert.Equal(0, (int)(await app.PostJson("/FinanceReceive/Delete", new() { ["id"] = (string)row["id"] }))["code"]);
            // A second delete of the same id answers code 1.
            Assert.Equal(1, (int)(await app.PostJson("/FinanceReceive/Delete", new() { ["id"] = (string)row["id"] }))["code"]);
        }

        [Fact]
        public async Task Receipts_are_searched_by_customer_payee_and_days()
        {
            using var app = await Start();
            await app.Fsql.Insert(new CRM_Customer { id = "c2", cus_name = "Other" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert(new Sale_order { id = "o2", customer_id = "c2" }).ExecuteAffrowsAsync();
            // r1 is at 18:00 on 03-02, to check that a date2 of that day still covers the evening.
            await app.Fsql.Insert<Finance_Receive>(new[] {
                new Finance_Receive { id = "r1", order_id = "o1", emp_id = "e1", Receive_date = new DateTime(2025, 3, 2, 18, 0, 0) },
                new Finance_Receive { id = "r2", order_id = "o2", emp_id = "e2", Receive_date = new DateTime(2025, 3, 3) } }).ExecuteAffrowsAsync();

            async Task<string> Ids(string q) => string.Join(",", (await app.GetJson("/FinanceReceive/Grid?" + q))["data"].Select(r => (string)r["id"]).OrderBy(i => i));
            // "AC" matches ACME, the customer of c1 reached through order o1, and not Other.
            Assert.Equal("r1", await Ids("cus_name=AC"));
            Assert.Equal("r1,r2", await Ids("emp_id=e1,e2"));
            Assert.Equal("r2", await Ids("emp_id=e2"));
            // With date1 and date2 on the same day, r1 at 18:00 still matches, so date2 covers the
            // whole day.
            Assert.Equal("r1", await Ids("date1=2025-03-02&date2=2025-03-02"));
            // date1 alone also filters, dropping r1 from 03-02.
            Assert.Equal("r2", await Ids("date1=2025-03-03"));
        }

        [Fact]
        public async Task Invoice_is_added_listed_and_deleted()
        {
            using var app = await Start();
            // Unlike a receipt number, invoice_num is posted by the client.
            await app.PostJson("/FinanceInvoice/Save", new() { ["id"] = "", ["invoice_num"] = "INV-7", ["order_id"] = "o1", ["invoice_type_id"] = "v1", ["invoice_amount"] = "50", ["invoice_date"] = "2025-03-02", ["emp_id"] = "e1" });
            var row = (await app.GetJson("/FinanceInvoice/Grid?page=1&limit=15"))["data"].Single();
            Assert.Equal("20250301120000000", (string)row["Order"]["Serialnumber"]);
            // No customer_id is posted, yet customer shows ACME, the customer of order o1.
            Assert.Equal("ACME", (string)row["customer"]["cus_name"]);
            Assert.Equal("VAT", (string)row["InvoiceType"]["params_name"]);
            Assert.Equal("Li", (string)row["employee"]["name"]);

            Assert.Equal(0, (int)(await app.PostJson("/FinanceInvoice/Delete", new() { ["id"] = (string)row["id"] }))["code"]);
            // An unknown id answers code 1.
            Assert.Equal(1, (int)(await app.PostJson("/FinanceInvoice/Delete", new() { ["id"] = "nope" }))["code"]);
        }

        [Fact]
        public async Task Invoices_are_searched_by_number_issuer_and_days()
        {
            using var app = await Start();
            await app.Fsql.Insert<Finance_Invoice>(new[] {
                new Finance_Invoice { id = "i1", invoice_num = "A-100", emp_id = "e1", invoice_date = new DateTime(2025, 3, 2) },
                new Finance_Invoice { id = "i2", invoice_num = "B-200", emp_id = "e2", invoice_date = new DateTime(2025, 3, 4) } }).ExecuteAffrowsAsync();

            async Task<string> Ids(string q) => string.Join(",", (await app.GetJson("/FinanceInvoice/Grid?" + q))["data"].Select(r => (string)r["id"]).OrderBy(i => i));
            // invoice_num matches by substring.
            Assert.Equal("i2", await Ids("invoice_num=200"));
            Assert.Equal("i1", await Ids("emp_id=e1"));
            // Both bounds are inclusive: invoices on 03-02 and on 03-04 are both listed.
            Assert.Equal("i1,i2", await Ids("date1=2025-03-02&date2=2025-03-04"));
            // A day with no invoice gives an empty list, so Ids returns an empty string.
            Assert.Equal("", await Ids("date1=2025-03-03&date2=2025-03-03"));
        }
    }
}
