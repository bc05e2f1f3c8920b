/*
 * Hosts the app in memory with WebApplicationFactory and points its "Default" connection string at
 * a SQLite file of its own, so no two factories share data. GetJson and PostJson each open a fresh
 * client, and disposal stops the host before deleting the file.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;

namespace VALRINOR.Core.Tests
{
    /// <summary>
    /// The program as Program.cs joins it, on a database file of its own.
    /// </summary>
    public class CrmFactory : WebApplicationFactory<Program>
    {
        /// <summary>
        /// A new GUID per factory keeps tests running side by side off each other's file.
        /// </summary>
        public readonly string DbPath = Path.Combine(Path.GetTempPath(), "crm-test-" + Guid.NewGuid() + ".db");

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:Default", "Data Source=" + DbPath);
        }

        /// <summary>
        /// Resolves the app's own IFreeSql, so tests seed rows in the same database the endpoints
        /// read.
        /// </summary>
        public IFreeSql Fsql => Services.GetRequiredService<IFreeSql>();

        public async Task<JObject> GetJson(string url) => JObject.Parse(await CreateClient().GetStringAsync(url));

        public async Task<JToken> PostJson(string url, Dictionary<string, string> form)
        {
            var response = await CreateClient().PostAsync(url, new FormUrlEncodedContent(form));
            // A non-success status throws here, so callers only ever see a parsed body.
            response.EnsureSuccessStatusCode();
            return JToken.Parse(await response.Content.ReadAsStringAsync());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Pooled connections can keep the file open; clearing them after the host is disposed
            // lets File.Delete remove it.
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
            File.Delete(DbPath);
        }
    }
}
