/*
 * Integration tests for the sale-contract and customer-attachment endpoints, each test on a fresh
 * database seeded by AppWithCustomers and driven through CrmFactory's in-process HTTP client.
 * Contract tests post form fields to Save and read rows back from the "data" array of Grid, whose
 * rows carry nested customer and employee objects. Delete answers code 0 for a row that exists and
 * code 1 when repeated. File tests upload through a multipart form, read the attachment grid with
 * nested customer and industry objects, then fetch the bytes both from the download action and as
 * a static file under the web root.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using VALRINOR.Core.Models;
using Xunit;

namespace VALRINOR.Core.Tests
{
    public class ContractFileTests
    {
        /// <summary>
        /// Seeds one param, two employees and two customers. Only k1 has an industry, so joins from
        /// k2 rows have no industry to show. The caller owns the returned factory, and disposing it
        /// deletes its database file.
        /// </summary>
        private static async Task<CrmFactory> AppWithCustomers()
        {
            var app = new CrmFactory();
            await app.Fsql.Insert(new Sys_Param { id = "p1", params_name = "制造" }).ExecuteAffrowsAsync();
            await app.Fsql.Insert<hr_employee>(new[] { new hr_employee { id = "e1", name = "张三" }, new hr_employee { id = "e2", name = "李四" } }).ExecuteAffrowsAsync();
            await app.Fsql.Insert<CRM_Customer>(new[] {
                new CRM_Customer { id = "k1", cus_name = "Acme", cus_tel = "0571", cus_industry_id = "p1" },
                new CRM_Customer { id = "k2", cus_name = "Bolt", cus_tel = "010" },
            }).ExecuteAffrowsAsync();
            return app;
        }

        /// <summary>
        /// Builds the form Save reads. An empty id makes a new row, and Save answers the row's id
        /// in "msg". End_date is sent empty and Contract_amount as text, so "1000.5" must come back
        /// from the grid as the decimal 1000.5.
        /// </summary>
        private static Dictionary<string, string> Contract(string id, string customer, string name, string emp, string sign) => new()
        {
            ["id"] = id, ["customer_id"] = customer, ["customer_name"] = "x", ["Serialnumber"] = "S1", ["Contract_name"] = name,
            ["Start_date"] = "2025-01-01", ["End_date"] = "", ["Sign_date"] = sign, ["Contract_amount"] = "1000.5", ["emp_id"] = emp, ["employee"] = "x",
        };

        [Fact]
        public async Task Contract_saved_answers_its_id_edited_and_deleted()
        {
            using var app = await AppWithCustomers();
            // The first save has an empty id; the id it answers is sent back so the second Save
            // edits that row instead of adding one.
            var id = (string)(await app.PostJson("/SaleContract/Save", Contract("", "k1", "Supply", "e1", "2025-03-01")))["msg"];
            Assert.Equal(id, (string)(await app.PostJson("/SaleContract/Save", Contract(id, "k1", "Supply 2", "e2", "2025-03-02")))["msg"]);

            // Assert.Single proves the edit did not add a second row for k1.
            var row = Assert.Single((await app.GetJson("/SaleContract/Grid?customer_id=k1"))["data"]);
            // Sign_date, posted as a bare date, comes back with a midnight time part, and the
            // employee join now follows e2.
            Assert.Equal((id, "Supply 2", "Acme", "李四", "2025-03-02 00:00:00", 1000.5m),
                ((string)row["id"], (string)row["Contract_name"], (string)row["customer"]["cus_name"], (string)row["employee"]["name"], (string)row["Sign_date"], (decimal)row["Contract_amount"]));
            Assert.NotNull((string)row["create_time"]);

            // The same id is deleted twice: the first call answers code 0, the second code 1
            // because the row is gone.
            Assert.Equal(0, (int)(await app.PostJson("/SaleContract/Delete", new() { ["id"] = id }))["code"]);
            Assert.Equal(1, (int)(await app.PostJson("/SaleContract/Delete", new() { ["id"] = id }))["code"]);
        }

        [Fact]
        public async Task Contract_grid_filters()
        {
            using var app = await AppWithCustomers();
            await app.PostJson("/SaleContract/Save", Contract("", "k1", "Alpha", "e1", "2025-03-01"));
            await app.PostJson("/SaleContract/Save", Contract("", "k1", "Beta", "e2", "2025-03-10 15:00:00"));
            await app.PostJson("/SaleContract/Save", Contract("", "k2", "Gamma", "e2", "2025-03-11"));
            // Names are sorted so the assertions do not depend on the order of grid rows.
            async Task<string> Names(string query) => string.Join(",", (await app.GetJson("/SaleContract/Grid?" + query))["data"].Select(r => (string)r["Contract_name"]).OrderBy(n => n));

            Assert.Equal("Alpha,Beta,Gamma", await Names(""));
            // "cm" lies inside "Acme", so the customer-name filter is a substring match on the
            // joined customer.
            Assert.Equal("Alpha,Beta", await Names("cus_name=cm"));
            Assert.Equal("Gamma", await Names("Contract_name=amm"));
            // emp_id takes a comma-separated list; e1,e2 covers all three contracts.
            Assert.Equal("Alpha,Beta,Gamma", await Names("emp_id=e1,e2"));
            Assert.Equal("Beta,Gamma", await Names("emp_id=e2"));
            // Beta's sign time is 15:00 on 2025-03-10 and it still passes date2=2025-03-10, so the
            // upper bound covers that whole day; Alpha on 03-01 falls before date1.
            Assert.Equal("Beta", await Names("date1=2025-03-02&date2=2025-03-10"));
            Assert.Equal("Gamma", await Names("customer_id=k2"));
        }

        [Fact]
        public async Task File_uploaded_listed_and_downloaded_both_ways()
        {
            using var app = await AppWithCustomers();
            // The upload lands under the web root in upload/customer/<cus_id>; this folder is
            // removed in finally so the file does not outlast the test.
            var folder = Path.Combine(app.Services.GetRequiredService<IWebHostEnvironment>().WebRootPath, "upload", "customer", "k1");
            try
            {
                // The bytes include 0 and 255, so the round trip shows the content is kept
                // exactly.
                var bytes = new byte[] { 1, 2, 3, 0, 255 };
                // The file name has non-ASCII characters and a space, to check that the grid and
                // the download keep it unchanged.
                var form = new MultipartFormDataContent { { new ByteArrayContent(bytes), "file", "合同 扫描.pdf" }, { new StringContent("k1"), "cus_id" } };
                var client = app.CreateClient();
                (await client.PostAsync("/upload/UploadCustomerAtta", form)).EnsureSuccessStatusCode();

                var row = Assert.Single((await app.GetJson("/CustomerAtta/Grid?id=k1"))["data"]);
                // file_size is the byte count, 5 here, and the industry is reached through the
                // customer join.
                Assert.Equal(("合同 扫描.pdf", 5, "Acme", "制造"), ((string)row["file_name"], (int)row["file_size"], (string)row["Customer"]["cus_name"], (string)row["Customer"]["cus_industry"]["params_name"]));
                // real_name is the name on disk; only its extension is checked.
                Assert.EndsWith(".pdf", (string)row["real_name"]);

                var download = await client.GetAsync("/upload/DownloadCustomerAtta?id=" + row["id"]);
                // FileNameStar is the filename* parameter of Content-Disposition, the form that
                // carries a non-ASCII name.
                Assert.Equal("合同 扫描.pdf", download.Content.Headers.ContentDisposition.FileNameStar);
                Assert.Equal(bytes, await download.Content.ReadAsByteArrayAsync());
                // The same bytes are also served as a static file at the path built from cus_id
                // and real_name.
                Assert.Equal(bytes, await client.GetByteArrayAsync("/upload/customer/k1/" + row["real_name"]));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public async Task File_grid_by_customer_or_all_and_searched()
        {
            using var app = await AppWithCustomers();
            // These rows are inserted directly with no files on disk, since only the grid is under
            // test.
            await app.Fsql.Insert<CRM_Customer_Atta>(new[] {
                new CRM_Customer_Atta { id = "a1", cus_id = "k1", file_name = "offer.docx" },
                new CRM_Customer_Atta { id = "a2", cus_id = "k2", file_name = "plan.xlsx" },
            }).ExecuteAffrowsAsync();
            async Task<string> Ids(string query) => string.Join(",", (await app.GetJson("/CustomerAtta/Grid?" + query))["data"].Select(r => (string)r["id"]).OrderBy(n => n));

            // id chooses one customer's files, and "all" lists files of every customer.
            Assert.Equal("a1,a2", await Ids("id=all"));
            Assert.Equal("a2", await Ids("id=k2"));
            // Each filter is a substring match: C_name on the file name ("off" in offer.docx),
            // cus_name on the customer name ("ol" in Bolt), C_tel on the customer phone ("057" in
            // 0571).
            Assert.Equal("a1", await Ids("id=all&C_name=off"));
            Assert.Equal("a2", await Ids("id=all&cus_name=ol"));
            Assert.Equal("a1", await Ids("id=all&C_tel=057"));
            // Filters combine: k2's files with customer name Acme leave nothing.
            Assert.Equal("", await Ids("id=k2&cus_name=Acme"));
        }
    }
}
