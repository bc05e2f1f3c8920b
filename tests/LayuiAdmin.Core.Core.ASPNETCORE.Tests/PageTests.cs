using Xunit;

namespace VALRINOR.Core.Tests
{
    public class PageTests
    {
        [Fact]
        public async Task Settings_page_renders_in_the_layout_that_loads_layui()
        {
            using var app = new CrmFactory();
            var client = app.CreateClient();

            var html = await client.GetStringAsync("/SysInfo/Index");
            Assert.Contains("<script src=\"/lib/layui-src/dist/layui.js\"></script>", html);
            Assert.Contains("<table id=\"munu-table\"", html);

            foreach (var file in new[] { "/lib/layui-src/dist/layui.js", "/lib/echarts/dist/echarts.min.js",
                         "/js/common.js", "/stubs/layui/tableSelect.js", "/stubs/layui/treetable.js" })
                Assert.True((await client.GetAsync(file)).IsSuccessStatusCode, file);
        }
    }
}
