/*
 * Renders the yearly finance report page: a search form for picking employees and a year, six
 * empty chart boxes, and a browser script that fills them with charts. ExecuteAsync writes the
 * markup in order, passing the form element through the form tag helpers on the way. No data is
 * fetched on the server. In the browser, submitting the form sends six independent GET requests
 * using the chosen employee ids and year. Each JSON response is handed to its own drawing
 * function, which builds an ECharts chart in one of the six boxes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.TagHelpers;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Hosting;
using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace AspNetCoreGeneratedDocument
{
    /// <summary>
    /// The two checksums let the Razor runtime tell whether the Index.cshtml and
    /// _ViewImports.cshtml sources still match this class. The identifier is the view path under
    /// which the page is registered. CreateNewOnMetadataUpdate asks the runtime to build a fresh
    /// instance when the app's code is updated while it is running.
    /// </summary>
    [RazorSourceChecksum("Sha256", "1a9ad636325b1a8945637270194615a8218c9eb432244fe3f621fdb96f24dd3f", "/Views/Report_Finance/Index.cshtml")]
    [RazorSourceChecksum("Sha256", "29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", "/Views/_ViewImports.cshtml")]
    [RazorCompiledItemMetadata("Identifier", "/Views/Report_Finance/Index.cshtml")]
    [CreateNewOnMetadataUpdate]
    internal sealed class Views_Report_Finance_Index : RazorPage<object>
    {
        /// <summary>
        /// Shared by every render, since the value never changes. As an HtmlString it is written
        /// exactly as given, without HTML encoding.
        /// </summary>
        private static readonly TagHelperAttribute FormClassAttribute =
            new TagHelperAttribute("class", new HtmlString("layui-form layui-form-pane"), HtmlAttributeValueStyle.DoubleQuotes);

        /// <summary>
        /// An empty action attribute is written onto the form. Because an action is already
        /// present, the form tag helper keeps it rather than building a URL from routes. The script
        /// intercepts submission anyway, so the browser never posts the form.
        /// </summary>
        private static readonly TagHelperAttribute FormActionAttribute =
            new TagHelperAttribute("action", new HtmlString(""), HtmlAttributeValueStyle.DoubleQuotes);

        /// <summary>
        /// Runs the Init and Process steps of every tag helper added to an execution context. One
        /// runner is reused for the whole page.
        /// </summary>
        private readonly TagHelperRunner tagHelperRunner = new TagHelperRunner();
        /// <summary>
        /// Holds the context for the tag element being rendered. It is set by ScopeManager.Begin
        /// and restored by ScopeManager.End, so it is only meaningful between those two calls.
        /// </summary>
        private TagHelperExecutionContext executionContext;
        /// <summary>
        /// Stays null until ScopeManager is first read. Always go through ScopeManager, not this
        /// field.
        /// </summary>
        private TagHelperScopeManager backingScopeManager;
        /// <summary>
        /// Created fresh for each form rendered by ExecuteAsync and added to that form's execution
        /// context.
        /// </summary>
        private FormTagHelper formTagHelper;
        /// <summary>
        /// Added next to the form helper so that content registered for the end of a form can be
        /// emitted before the closing tag.
        /// </summary>
        private RenderAtEndOfFormTagHelper renderAtEndOfFormTagHelper;

        /// <summary>
        /// Lazily creates the scope manager on first use, so pages with no tag helpers never
        /// allocate one.
        /// </summary>
        private TagHelperScopeManager ScopeManager
        {
            // The manager gets the page's own start and end writing-scope methods. This lets a tag
            // helper's child content be written into a buffer instead of straight to the response.
            get
            {
                // A null check is enough here because one page instance renders one request at a
                // time.
                if (backingScopeManager == null)
                {
                    // The two delegates are bound to this page instance, so the manager must not
                    // be shared with other pages.
                    backingScopeManager = new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                // Later calls return the same manager, which keeps Begin and End paired on one
                // stack of scopes.
                return backingScopeManager;
            }
        }

        /// <summary>
        /// Properties marked RazorInject are filled from dependency injection when the page is
        /// activated, before ExecuteAsync runs. The private setter keeps view code from replacing
        /// them. None of the injected helpers is used in ExecuteAsync.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }

        /// <summary>
        /// Injected URL helper. The script's URLs are plain literals and do not go through it.
        /// </summary>
        [RazorInject]
        public IUrlHelper Url { get; private set; }

        /// <summary>
        /// Injected view component helper. This page invokes no view components.
        /// </summary>
        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        /// <summary>
        /// Injected JSON helper. No server values are serialized into the script.
        /// </summary>
        [RazorInject]
        public IJsonHelper Json { get; private set; }

        /// <summary>
        /// Injected HTML helper typed to the object model. The markup is written as literals, so it
        /// is not called.
        /// </summary>
        [RazorInject]
        public IHtmlHelper<object> Html { get; private set; }

        /// <summary>
        /// Writes the whole page in document order: opening markup, the tag-helper-processed form,
        /// the chart boxes, then one script block. Its only await points are the tag helper run and
        /// the child content render. Everything else is synchronous literal output.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Set before any output so that a layout or other view sharing this ViewData can read
            // the title when it renders.
            ViewData["Title"] = "Index";
            // Literal markup goes out unencoded. The leading blank lines come from the view
            // source.
            WriteLiteral(
                "\r\n\r\n\r\n\r\n<div class=\"layuimini-main\">\r\n" +
                "\r\n" +
                "    <div class=\"layui-row layui-col-space15\">\r\n" +
                "        ");

            // Opens a tag helper scope for the form element and sets executionContext. The third
            // argument is the scope's identifier string, passed as is. The lambda is the form's
            // child content. It does not run here; it runs only when content is requested, either
            // by a helper or by SetOutputContentAsync below.
            executionContext = ScopeManager.Begin("form", TagMode.StartTagAndEndTag,
                "1a9ad636325b1a8945637270194615a8218c9eb432244fe3f621fdb96f24dd3f4528",
                async () =>
                {
                    // Inner form markup. The employee text box has an id but no name, so its
                    // display text is never submitted. The hidden emp_id input carries the
                    // selected ids, and year is the second named field. Both visible inputs carry
                    // lay-verify="required", so layui's form module can block submission while
                    // either is empty. The submit button's lay-filter value is the key the script
                    // uses to catch the submit event.
                    WriteLiteral(
                        "\r\n" +
                        "            <div class=\"layui-form-item\">\r\n" +
                        "                <div class=\"layui-inline\">\r\n" +
                        "                    <label class=\"layui-form-label\">员工</label>\r\n" +
                        "                    <div class=\"layui-input-inline\">\r\n" +
                        "                        <input type=\"text\" id=\"employee\" autocomplete=\"off\" class=\"layui-input\" lay-verify=\"required\">\r\n" +
                        "                        <input type=\"text\" name=\"emp_id\" id=\"emp_id\" style=\"display:none;\">\r\n" +
                        "                    </div>\r\n" +
                        "                </div>\r\n" +
                        "                <div class=\"layui-inline\">\r\n" +
                        "                    <label class=\"layui-form-label\">年度</label>\r\n" +
                        "                    <div class=\"layui-input-inline\">\r\n" +
                        "                        <input type=\"text\" name=\"year\" id=\"year\" autocomplete=\"off\" class=\"layui-input\" lay-verify=\"required\">\r\n" +
                        "                    </div>\r\n" +
                        "                </div>\r\n" +
                        "\r\n" +
                        "                <div class=\"layui-inline\">\r\n" +
                        "                    <button type=\"submit\" class=\"layui-btn layui-btn-primary\" lay-submit lay-filter=\"data-search-btn\" id=\"btn_serch\"><i class=\"layui-icon\">\uE615</i> 搜 索</button>\r\n" +
                        "                    <button type=\"reset\" class=\"layui-btn layui-btn-primary\" id=\"btn_reset\"><i class=\"layui-icon\">\uE615</i> 重置</button>\r\n" +
                        "                </div>\r\n" +
                        "            </div>\r\n" +
                        "        ");
                });
            // Helpers are created through the page so they are activated with its services and
            // view context. They must be added before RunAsync for their Process step to run.
            formTagHelper = CreateTagHelper<FormTagHelper>();
            // Helpers run in order of their Order property. Adding them to the context is what
            // makes them part of this element.
            executionContext.Add(formTagHelper);
            // Created per render, like the form helper.
            renderAtEndOfFormTagHelper = CreateTagHelper<RenderAtEndOfFormTagHelper>();
            // Registered on the same context, so both helpers see the same element output.
            executionContext.Add(renderAtEndOfFormTagHelper);
            // The HTML attributes are added after the helpers but before RunAsync, so the helpers
            // can see the class and action when they process the element.
            executionContext.AddHtmlAttribute(FormClassAttribute);
            // The action attribute must already be present at this point. The form helper only
            // keeps an existing action if it sees it before processing.
            executionContext.AddHtmlAttribute(FormActionAttribute);
            // Runs every helper's Init and then Process against the shared output. Either helper
            // may add pre or post content here.
            await tagHelperRunner.RunAsync(executionContext);
            // If no helper replaced the element's content, the child lambda still has to be
            // rendered. Without this step the form would be written with empty contents.
            if (!executionContext.Output.IsContentModified)
            {
                // Runs the child content lambda into a buffer and uses it as the output content.
                // This is where the inner form markup is actually produced.
                await executionContext.SetOutputContentAsync();
            }
            // Writes the start tag, attributes, content and any pre or post content that the
            // helpers added, as one unit.
            Write(executionContext.Output);
            // Pops the scope opened by Begin and restores the outer context, which is null at this
            // top level. Every Begin needs a matching End, or later tag helpers would nest inside
            // this one.
            executionContext = ScopeManager.End();

            // Closes the form row and adds two rows of three chart boxes. On medium screens each
            // box takes a third of the row; on extra-small screens it takes the full width. The
            // box ids are the lookup keys used by echarts_1 to echarts_6, so renaming one here
            // breaks its chart. The min-height gives each chart a size to draw into before any
            // data arrives.
            WriteLiteral(
                "\r\n" +
                "    </div>\r\n" +
                "    <div class=\"layui-row layui-col-space15\">\r\n" +
                "        <div class=\"layui-col-xs12 layui-col-md4\">\r\n" +
                "            <div id=\"echarts-finance\" style=\"background-color:#ffffff;min-height:300px;padding: 10px\"></div>\r\n" +
                "        </div>\r\n" +
                "        <div class=\"layui-col-xs12 layui-col-md4\">\r\n" +
                "            <div id=\"echarts-financesum\" style=\"background-color:#ffffff;min-height:300px;padding: 10px\"></div>\r\n" +
                "        </div>\r\n" +
                "\r\n" +
                "        <div class=\"layui-col-xs12 layui-col-md4\">\r\n" +
                "            <div id=\"echarts-paytype\" style=\"background-color:#ffffff;min-height:300px;padding: 10px\"></div>\r\n" +
                "        </div>\r\n" +
                "    </div>\r\n" +
                "    <div class=\"layui-row layui-col-space15\">\r\n" +
                "        <div class=\"layui-col-xs12 layui-col-md4\">\r\n" +
                "            <div id=\"echarts-invoice\" style=\"background-color:#ffffff;min-height:300px;padding: 10px\"></div>\r\n" +
                "        </div>\r\n" +
                "        <div class=\"layui-col-xs12 layui-col-md4\">\r\n" +
                "            <div id=\"echarts-invoicesum\" style=\"background-color:#ffffff;min-height:300px;padding: 10px\"></div>\r\n" +
                "        </div>\r\n" +
                "        <div class=\"layui-col-xs12 layui-col-md4\">\r\n" +
                "            <div id=\"echarts-invoicetype\" style=\"background-color:#ffffff;min-height:300px;padding: 10px\"></div>\r\n" +
                "        </div>\r\n" +
                "    </div>\r\n" +
                "</div>\r\n" +
                "\r\n");

            // Loads the layui modules, then sets up the inputs. The year input opens a year-only
            // picker. The employee box opens a table picker fed by /HrEmployee/grid with up to 100
            // rows. Department and position columns read nested objects and show an empty string
            // when the object is missing. When the picker closes, the names go into the visible
            // box and the ids into the hidden emp_id, both comma-joined. For example, picking rows
            // {id:3,name:A} and {id:7,name:B} gives "A,B" and "3,7".
            WriteLiteral(
                "<script>\r\n" +
                "    layui.use(['table', 'treetable','form', 'tableSelect', 'laydate','echarts'], function () {\r\n" +
                "        var $ = layui.jquery;\r\n" +
                "        var table = layui.table;\r\n" +
                "        var treetable = layui.treetable;\r\n" +
                "        var form=layui.form;\r\n" +
                "        var tableSelect = layui.tableSelect;\r\n" +
                "        var laydate = layui.laydate;\r\n" +
                "        var echarts = layui.echarts;\r\n" +
                "\r\n" +
                "\r\n" +
                "        //日期\r\n" +
                "        laydate.render({\r\n" +
                "            elem: '#year'\r\n" +
                "            ,type: 'year'\r\n" +
                "        });\r\n" +
                "\r\n" +
                "\r\n" +
                "        tableSelect.render({\r\n" +
                "            elem: '#employee',\r\n" +
                "            checkedKey: 'id',\r\n" +
                "            table: {\r\n" +
                "                url: '/HrEmployee/grid',\r\n" +
                "                cols: [[\r\n" +
                "                    { type: 'checkbox' },\r\n" +
                "                    { field: 'name', width: 150, title: '员工姓名' },\r\n" +
                "                    { field: 'dep_name', width: 150, title: '部门' ,templet:function(t){\r\n" +
                "                        if(t.department)\r\n" +
                "                        {\r\n" +
                "                            return t.department.dep_name;\r\n" +
                "                        }\r\n" +
                "                        return \"\";\r\n" +
                "                    }},\r\n" +
                "                    { field: 'position_name', width: 150, title: '职务' ,templet:function(t){\r\n" +
                "                        if(t.position)\r\n" +
                "                        {\r\n" +
                "                            return t.position.position_name;\r\n" +
                "                        }\r\n" +
                "                        return \"\";\r\n" +
                "                    }},\r\n" +
                "                    ]],\r\n" +
                "                    limit: 100\r\n" +
                "            },\r\n" +
                "            done: function (elem, data) {\r\n" +
                "                var NEWJSON = [];\r\n" +
                "                var ids = [];\r\n" +
                "\r\n" +
                "                layui.each(data.data, function (index, item) {\r\n" +
                "                    NEWJSON.push(item.name);\r\n" +
                "                    ids.push(item.id);\r\n" +
                "                })\r\n" +
                "                elem.val(NEWJSON.join(\",\"))\r\n" +
                "\r\n" +
                "                $(\"#emp_id\").val(ids.join(','));\r\n" +
                "\r\n" +
                "\r\n" +
                "            }\r\n" +
                "        })\r\n" +
                "\r\n");

            // On submit, the handler fires six GET requests in parallel, each with the form fields
            // emp_id and year as query parameters. The URLs are relative, so they resolve against
            // the current page's path. Responses can arrive in any order, and each one draws only
            // its own chart. A failed request has no error handler, so its chart stays blank.
            // Returning false stops the browser's normal submission, so the page does not reload.
            WriteLiteral(
                "        // 监听搜索操作\r\n" +
                "        form.on('submit(data-search-btn)', function (data) {\r\n" +
                "            $.ajax({\r\n" +
                "                url: \"ReportYear\",\r\n" +
                "                data:data.field,\r\n" +
                "                type: \"get\",\r\n" +
                "                dataType: \"json\",\r\n" +
                "                success: function (data) {\r\n" +
                "                    echarts_1(data);\r\n" +
                "                },\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            $.ajax({\r\n" +
                "                url: \"ReportYearSum\",\r\n" +
                "                data:data.field,\r\n" +
                "                type: \"get\",\r\n" +
                "                dataType: \"json\",\r\n" +
                "                success: function (data) {\r\n" +
                "                    echarts_2(data);\r\n" +
                "                },\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            $.ajax({\r\n" +
                "                url: \"ReportPayType\",\r\n" +
                "                data:data.field,\r\n" +
                "                type: \"get\",\r\n" +
                "                dataType: \"json\",\r\n" +
                "                success: function (data) {\r\n" +
                "                    echarts_3(data);\r\n" +
                "                },\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            $.ajax({\r\n" +
                "                url: \"ReportInvoice\",\r\n" +
                "                data:data.field,\r\n" +
                "                type: \"get\",\r\n" +
                "                dataType: \"json\",\r\n" +
                "                success: function (data) {\r\n" +
                "                    echarts_4(data);\r\n" +
                "                },\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            $.ajax({\r\n" +
                "                url: \"ReportInvoiceSum\",\r\n" +
                "                data:data.field,\r\n" +
                "                type: \"get\",\r\n" +
                "                dataType: \"json\",\r\n" +
                "                success: function (data) {\r\n" +
                "                    echarts_5(data);\r\n" +
                "                },\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            $.ajax({\r\n" +
                "                url: \"ReportInvoiceType\",\r\n" +
                "                data:data.field,\r\n" +
                "                type: \"get\",\r\n" +
                "                dataType: \"json\",\r\n" +
                "                success: function (data) {\r\n" +
                "                    echarts_6(data);\r\n" +
                "                },\r\n" +
                "            });\r\n" +
                "\r\n" +
                "            return false;\r\n" +
                "        });\r\n" +
                "\r\n");

            // Draws the bar chart of yearly collection counts. It takes each element's count in
            // array order, and the 12 month labels line up with those values by index. So element
            // 0 is shown as January. An array of 3 items fills January to March and leaves the
            // other months without bars. An empty array gives an empty chart.
            WriteLiteral(
                "        function echarts_1(data) {\r\n" +
                "\r\n" +
                "            var seriesdata=[];\r\n" +
                "            for(var i=0;i<data.length;i++)\r\n" +
                "            {\r\n" +
                "                seriesdata.push(data[i].count);\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            // 基于准备好的dom，初始化echarts实例\r\n" +
                "            var myChart = echarts.init(document.getElementById('echarts-finance'));\r\n" +
                "            option = {\r\n" +
                "                title:{\r\n" +
                "                    text:\"收款年度统计图\"\r\n" +
                "                },\r\n" +
                "                tooltip: {\r\n" +
                "                    trigger: 'axis',\r\n" +
                "                    axisPointer: {\r\n" +
                "                        type: 'shadow'\r\n" +
                "                    }\r\n" +
                "                },\r\n" +
                "                xAxis: {\r\n" +
                "                    type: 'category',\r\n" +
                "                    data: ['1月', '2月', '3月', '4月', '5月', '6月', '7月', '8月', '9月', '10月', '11月', '12月']\r\n" +
                "                },\r\n" +
                "                yAxis: {\r\n" +
                "                    type: 'value'\r\n" +
                "                },\r\n" +
                "                series: [\r\n" +
                "                    {\r\n" +
                "                        data: seriesdata,\r\n" +
                "                        type: 'bar',\r\n" +
                "                        showBackground: true,\r\n" +
                "                        backgroundStyle: {\r\n" +
                "                            color: 'rgba(180, 180, 180, 0.2)'\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                ]\r\n" +
                "            };\r\n" +
                "            // 使用刚指定的配置项和数据显示图表。\r\n" +
                "            myChart.setOption(option);\r\n" +
                "            window.addEventListener(\"resize\", function () {\r\n" +
                "                myChart.resize();\r\n" +
                "            });\r\n" +
                "        }\r\n" +
                "\r\n");

            // Uses the same shape as echarts_1, but draws into the second box with the collection
            // amount title. Again, the response must be an array ordered from January, with each
            // element's count plotted for that month.
            WriteLiteral(
                "        function echarts_2(data) {\r\n" +
                "\r\n" +
                "            var seriesdata=[];\r\n" +
                "            for(var i=0;i<data.length;i++)\r\n" +
                "            {\r\n" +
                "                seriesdata.push(data[i].count);\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            // 基于准备好的dom，初始化echarts实例\r\n" +
                "            var myChart = echarts.init(document.getElementById('echarts-financesum'));\r\n" +
                "            option = {\r\n" +
                "                tooltip: {\r\n" +
                "                    trigger: 'axis',\r\n" +
                "                    axisPointer: {\r\n" +
                "                        type: 'shadow'\r\n" +
                "                    }\r\n" +
                "                },\r\n" +
                "                title:{\r\n" +
                "                    text:\"收款金额年度统计图\"\r\n" +
                "                },\r\n" +
                "                xAxis: {\r\n" +
                "                    type: 'category',\r\n" +
                "                    data: ['1月', '2月', '3月', '4月', '5月', '6月', '7月', '8月', '9月', '10月', '11月', '12月']\r\n" +
                "                },\r\n" +
                "                yAxis: {\r\n" +
                "                    type: 'value'\r\n" +
                "                },\r\n" +
                "                series: [\r\n" +
                "                    {\r\n" +
                "                        data: seriesdata,\r\n" +
                "                        type: 'bar',\r\n" +
                "                        showBackground: true,\r\n" +
                "                        backgroundStyle: {\r\n" +
                "                            color: 'rgba(180, 180, 180, 0.2)'\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                ]\r\n" +
                "            };\r\n" +
                "            // 使用刚指定的配置项和数据显示图表。\r\n" +
                "            myChart.setOption(option);\r\n" +
                "            window.addEventListener(\"resize\", function () {\r\n" +
                "                myChart.resize();\r\n" +
                "            });\r\n" +
                "        }\r\n" +
                "\r\n");

            // Draws the payment method ring chart. Because the response is passed straight to the
            // pie series, the server has to return items in ECharts pie form, with a name and a
            // value. The subtitle reads the year box when the response arrives, not when the form
            // was sent. If the user edits the year while waiting, the subtitle shows the new
            // value. The radius pair cuts a hole, giving a ring instead of a full disc.
            WriteLiteral(
                "        function echarts_3(data) {\r\n" +
                "            // 基于准备好的dom，初始化echarts实例\r\n" +
                "            var myChart = echarts.init(document.getElementById('echarts-paytype'));\r\n" +
                "            option = {\r\n" +
                "                title: {\r\n" +
                "                    text: '收款支付方式分析',\r\n" +
                "                    subtext: $(\"#year\").val()+'年度',\r\n" +
                "                    left: 'center'\r\n" +
                "                },\r\n" +
                "                tooltip: {\r\n" +
                "                    trigger: 'item'\r\n" +
                "                },\r\n" +
                "                legend: {\r\n" +
                "                    orient: 'vertical',\r\n" +
                "                    left: 'right'\r\n" +
                "                },\r\n" +
                "                series: [\r\n" +
                "                    {\r\n" +
                "                        name: '支付方式',\r\n" +
                "                        type: 'pie',\r\n" +
                "                        radius: ['30%', '70%'],\r\n" +
                "                        itemStyle: {\r\n" +
                "                            borderRadius: 10,\r\n" +
                "                            borderColor: '#fff',\r\n" +
                "                            borderWidth: 2\r\n" +
                "                        },\r\n" +
                "                        data: data,\r\n" +
                "                        emphasis: {\r\n" +
                "                            itemStyle: {\r\n" +
                "                                shadowBlur: 10,\r\n" +
                "                                shadowOffsetX: 0,\r\n" +
                "                                shadowColor: 'rgba(0, 0, 0, 0.5)'\r\n" +
                "                            }\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                ]\r\n" +
                "            };\r\n" +
                "\r\n" +
                "            // 使用刚指定的配置项和数据显示图表。\r\n" +
                "            myChart.setOption(option);\r\n" +
                "            window.addEventListener(\"resize\", function () {\r\n" +
                "                myChart.resize();\r\n" +
                "            });\r\n" +
                "        }\r\n" +
                "\r\n");

            // Draws the invoice count bar chart into the fourth box. It uses the same count
            // mapping and month alignment as echarts_1.
            WriteLiteral(
                "        function echarts_4(data) {\r\n" +
                "\r\n" +
                "            var seriesdata=[];\r\n" +
                "            for(var i=0;i<data.length;i++)\r\n" +
                "            {\r\n" +
                "                seriesdata.push(data[i].count);\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            // 基于准备好的dom，初始化echarts实例\r\n" +
                "            var myChart = echarts.init(document.getElementById('echarts-invoice'));\r\n" +
                "            option = {\r\n" +
                "                title:{\r\n" +
                "                    text:\"发票年度统计图\"\r\n" +
                "                },\r\n" +
                "                tooltip: {\r\n" +
                "                    trigger: 'axis',\r\n" +
                "                    axisPointer: {\r\n" +
                "                        type: 'shadow'\r\n" +
                "                    }\r\n" +
                "                },\r\n" +
                "                xAxis: {\r\n" +
                "                    type: 'category',\r\n" +
                "                    data: ['1月', '2月', '3月', '4月', '5月', '6月', '7月', '8月', '9月', '10月', '11月', '12月']\r\n" +
                "                },\r\n" +
                "                yAxis: {\r\n" +
                "                    type: 'value'\r\n" +
                "                },\r\n" +
                "                series: [\r\n" +
                "                    {\r\n" +
                "                        data: seriesdata,\r\n" +
                "                        type: 'bar',\r\n" +
                "                        showBackground: true,\r\n" +
                "                        backgroundStyle: {\r\n" +
                "                            color: 'rgba(180, 180, 180, 0.2)'\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                ]\r\n" +
                "            };\r\n" +
                "            // 使用刚指定的配置项和数据显示图表。\r\n" +
                "            myChart.setOption(option);\r\n" +
                "            window.addEventListener(\"resize\", function () {\r\n" +
                "                myChart.resize();\r\n" +
                "            });\r\n" +
                "        }\r\n" +
                "\r\n");

            // Draws the invoice amount bar chart into the fifth box. The count field is again read
            // per element and plotted by month index from January.
            WriteLiteral(
                "        function echarts_5(data) {\r\n" +
                "\r\n" +
                "            var seriesdata=[];\r\n" +
                "            for(var i=0;i<data.length;i++)\r\n" +
                "            {\r\n" +
                "                seriesdata.push(data[i].count);\r\n" +
                "            }\r\n" +
                "\r\n" +
                "            // 基于准备好的dom，初始化echarts实例\r\n" +
                "            var myChart = echarts.init(document.getElementById('echarts-invoicesum'));\r\n" +
                "            option = {\r\n" +
                "                tooltip: {\r\n" +
                "                    trigger: 'axis',\r\n" +
                "                    axisPointer: {\r\n" +
                "                        type: 'shadow'\r\n" +
                "                    }\r\n" +
                "                },\r\n" +
                "                title:{\r\n" +
                "                    text:\"发票金额年度统计图\"\r\n" +
                "                },\r\n" +
                "                xAxis: {\r\n" +
                "                    type: 'category',\r\n" +
                "                    data: ['1月', '2月', '3月', '4月', '5月', '6月', '7月', '8月', '9月', '10月', '11月', '12月']\r\n" +
                "                },\r\n" +
                "                yAxis: {\r\n" +
                "                    type: 'value'\r\n" +
                "                },\r\n" +
                "                series: [\r\n" +
                "                    {\r\n" +
                "                        data: seriesdata,\r\n" +
                "                        type: 'bar',\r\n" +
                "                        showBackground: true,\r\n" +
                "                        backgroundStyle: {\r\n" +
                "                            color: 'rgba(180, 180, 180, 0.2)'\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                ]\r\n" +
                "            };\r\n" +
                "            // 使用刚指定的配置项和数据显示图表。\r\n" +
                "            myChart.setOption(option);\r\n" +
                "            window.addEventListener(\"resize\", function () {\r\n" +
                "                myChart.resize();\r\n" +
                "            });\r\n" +
                "        }\r\n" +
                "\r\n");

            // Draws the invoice category ring chart. Like echarts_3, it expects name and value
            // items, and it reads the year subtitle at draw time. The closing brackets after this
            // function end the layui.use callback. All six drawing functions are therefore local
            // to it, and only the submit handler can reach them.
            WriteLiteral(
                "        function echarts_6(data) {\r\n" +
                "\r\n" +
                "            // 基于准备好的dom，初始化echarts实例\r\n" +
                "            var myChart = echarts.init(document.getElementById('echarts-invoicetype'));\r\n" +
                "            option = {\r\n" +
                "                title: {\r\n" +
                "                    text: '发票类别分析',\r\n" +
                "                    subtext: $(\"#year\").val()+'年度',\r\n" +
                "                    left: 'center'\r\n" +
                "                },\r\n" +
                "                tooltip: {\r\n" +
                "                    trigger: 'item'\r\n" +
                "                },\r\n" +
                "                legend: {\r\n" +
                "                    orient: 'vertical',\r\n" +
                "                    left: 'right'\r\n" +
                "                },\r\n" +
                "                series: [\r\n" +
                "                    {\r\n" +
                "                        name: '发票类别',\r\n" +
                "                        type: 'pie',\r\n" +
                "                        radius: ['30%', '70%'],\r\n" +
                "                        itemStyle: {\r\n" +
                "                            borderRadius: 10,\r\n" +
                "                            borderColor: '#fff',\r\n" +
                "                            borderWidth: 2\r\n" +
                "                        },\r\n" +
                "                        data: data,\r\n" +
                "                        emphasis: {\r\n" +
                "                            itemStyle: {\r\n" +
                "                                shadowBlur: 10,\r\n" +
                "                                shadowOffsetX: 0,\r\n" +
                "                                shadowColor: 'rgba(0, 0, 0, 0.5)'\r\n" +
                "                            }\r\n" +
                "                        }\r\n" +
                "                    }\r\n" +
                "                ]\r\n" +
                "            };\r\n" +
                "\r\n" +
                "            // 使用刚指定的配置项和数据显示图表。\r\n" +
                "            myChart.setOption(option);\r\n" +
                "            window.addEventListener(\"resize\", function () {\r\n" +
                "                myChart.resize();\r\n" +
                "            });\r\n" +
                "        }\r\n" +
                "    });\r\n" +
                "</script>");
        }
    }
}
