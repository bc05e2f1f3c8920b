using Xunit;

namespace VALRINOR.Core.Tests
{
    public class PageTests
    {
        [Fact]
        public async Task Root_leads_to_the_settings_page_in_the_layout_that_loads_layui()
        {
            using var app = new CrmFactory();
            var client = app.CreateClient();

            var html = await client.GetStringAsync("/");
            Assert.Contains("<script src=\"/lib/layui-src/dist/layui.js\"></script>", html);
            Assert.Contains("<table id=\"munu-table\"", html);
            Assert.Equal("/SysInfo/Index", (await client.GetAsync("/")).RequestMessage.RequestUri.AbsolutePath);

            foreach (var file in new[] { "/lib/layui-src/dist/layui.js", "/lib/echarts/dist/echarts.min.js",
                         "/js/common.js", "/stubs/layui/tableSelect.js", "/stubs/layui/treetable.js" })
                Assert.True((await client.GetAsync(file)).IsSuccessStatusCode, file);
        }
    }
}
