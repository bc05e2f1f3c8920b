/*
 * Renders a customer report page with a search form for employees and a year, six empty chart
 * containers, and a browser script that fills them. ExecuteAsync sets the title and writes the
 * static markup. It runs the form through the form tag helpers inside a scope that the scope
 * manager opens and closes, then writes the rest of the markup and the script. In the browser, a
 * search fires six GET requests carrying the form fields, and each response draws one chart into
 * its own container.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using VALRINOR.Core.Common;
    using VALRINOR.Core.Common.IdGeneration;
    using VALRINOR.Core.Common.OrmExtend;
    using VALRINOR.Core.Common.Redis;
    using VALRINOR.Core.Common.Web.AuthenticationPolicy;
    using FreeSql;
    using VALRINOR.Core.Common.ModelExtend;
    using VALRINOR.Core.Common.Extend;
    using VALRINOR.Core.Common.Config;
    using VALRINOR.Core.Common.Util;
    using Microsoft.AspNetCore.Http.Extensions;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    /// <summary>
    /// Ties the class to the Index view under Report_Customer and records checksums of that view
    /// and the shared imports file. The page derives from RazorPage&lt;dynamic&gt;, so it has no
    /// typed model and reads nothing from Model.
    /// </summary>
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Report_Customer/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"cd88034852e1f533f59357525e1c5b956883111af192b54a1192a9eb81158586", @"/Views/Report_Customer/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    internal sealed class Views_Report_Customer_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Shared by every instance and render, this attribute puts the layui form classes on the
        /// form element. The layui form module works on elements inside such a container, which
        /// lets the lay-verify and lay-submit markup below take effect.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form layui-form-pane"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Added to the context as a plain HTML attribute with an empty value rather than bound to
        /// a helper property.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("action", new global::Microsoft.AspNetCore.Html.HtmlString(""), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Context of the tag helper element being rendered. Begin replaces it and End hands back
        /// the enclosing one, so it is only meaningful between that pair of calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Stays null until first use, so a scope manager is built only when the page renders a tag
        /// helper element.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Builds the manager once per page instance and hands it the page's own Start and
        /// EndTagHelperWritingScope methods. This lets a tag helper's child content be captured
        /// into a buffer instead of going straight to the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// A new instance is created each time ExecuteAsync runs, through CreateTagHelper, so no
        /// state carries over between renders.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        /// <summary>
        /// Runs on the same form element and writes any content registered to appear at the end of
        /// a form.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order. The form must go through the tag helper context at
        /// its place in the stream, while all HTML before and after it is written as fixed
        /// literals.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line (4,1)-(5,1) "/Views/Report_Customer/Index.cshtml"
  
    // Puts the title into ViewData so that later code in the same request, such as a layout, can
    // read it. This is the only server-side logic in the view.
    ViewData["Title"] = "Index";

#line default
#line hidden
#nullable disable
            WriteLiteral(@"



<div class=""layuimini-main"">

    <div class=""layui-row layui-col-space15"">
        ");
            // Opens the form element's scope. The lambda is not run here; it produces the inner
            // form markup only when a helper or SetOutputContentAsync asks for the child content.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "cd88034852e1f533f59357525e1c5b956883111af192b54a1192a9eb811585864535", async() => {
                // The visible employee box has no name, so only the hidden emp_id and year inputs
                // reach the submitted fields. Both visible inputs carry lay-verify required, so
                // layui blocks the search while either is blank. The button's lay-filter value is
                // the key the script's submit handler listens on.
                WriteLiteral(@"
            <div class=""layui-form-item"">
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">员工</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" id=""employee"" autocomplete=""off"" class=""layui-input"" lay-verify=""required"">
                        <input type=""text"" name=""emp_id"" id=""emp_id"" style=""display:none;"">
                    </div>
                </div>
                <div class=""layui-inline"">
                    <label class=""layui-form-label"">年度</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""year"" id=""year"" autocomplete=""off"" class=""layui-input"" lay-verify=""required"">
                    </div>
                </div>

                <div class=""layui-inline"">
                    <button type=""submit"" class=""layui-btn layui-btn-primary"" lay-submit lay-filter=""data-search-btn"" id=""btn_serch""><i class=""layui-icon"">&#xE615;</i> 搜 索");
                // The reset button is a native reset, so it returns every input in the form,
                // including the hidden emp_id, to its initial empty value.
                WriteLiteral("</button>\r\n                    <button type=\"reset\" class=\"layui-btn layui-btn-primary\" id=\"btn_reset\"><i class=\"layui-icon\">&#xE615;</i> 重置</button>\r\n                </div>\r\n            </div>\r\n        ");
            }
            );
            // Created through the page so the helper receives its services and view context, then
            // registered on the current context so RunAsync will process it.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // These attributes appear on the rendered form tag as given.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // Each registered helper gets Init and then ProcessAsync and may rewrite the tag, its
            // attributes or its content.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper supplied content, the lambda from Begin runs now, so the inner form
            // markup is written exactly once.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope and restores the enclosing context. Without this call, the
            // manager's stack would stay unbalanced for any later element.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Each chart container has a fixed id that the script passes to echarts.init, plus a
            // minimum height so an empty chart still takes up space. The literal breaks at
            // arbitrary characters; the pieces form valid HTML and JavaScript only when written in
            // sequence.
            WriteLiteral(@"
    </div>
    <div class=""layui-row layui-col-space15"">
        <div class=""layui-col-xs12 layui-col-md6"">
            <div id=""echarts-year"" style=""background-color:#ffffff;min-height:300px;padding: 10px""></div>
        </div>
        <div class=""layui-col-xs12 layui-col-md6"">
            <div id=""echarts-follow"" style=""background-color:#ffffff;min-height:300px;padding: 10px""></div>
        </div>
    </div>
    <div class=""layui-row layui-col-space15"">
        <div class=""layui-col-xs12 layui-col-md3"">
            <div id=""echarts-industry"" style=""background-color:#ffffff;min-height:300px;padding: 10px""></div>
        </div>
        <div class=""layui-col-xs12 layui-col-md3"">
            <div id=""echarts-type"" style=""background-color:#ffffff;min-height:300px;padding: 10px""></div>
        </div>
    
        <div class=""layui-col-xs12 layui-col-md3"">
            <div id=""echarts-level"" style=""background-color:#ffffff;min-height:300px;padding: 10px""></div>
        </div>
        <div c");
            // layui.use loads the listed modules and then runs the callback, so every module
            // variable below exists only inside it. The year input becomes a year-only picker.
            WriteLiteral(@"lass=""layui-col-xs12 layui-col-md3"">
            <div id=""echarts-source"" style=""background-color:#ffffff;min-height:300px;padding: 10px""></div>
        </div>
    </div>
</div>

<script>
layui.use(['table', 'treetable','form', 'tableSelect', 'laydate','echarts'], function () {
    var $ = layui.jquery;
    var table = layui.table;
    var treetable = layui.treetable;
    var form=layui.form;
    var tableSelect = layui.tableSelect;
    var laydate = layui.laydate;
    var echarts = layui.echarts;


    //日期
    laydate.render({
        elem: '#year'
        ,type: 'year'
    });


    tableSelect.render({
        elem: '#employee',
        checkedKey: 'id',
        table: {
            url: '/HrEmployee/grid',
            cols: [[
                { type: 'checkbox' },
                { field: 'name', width: 150, title: '员工姓名' },
                { field: 'dep_name', width: 150, title: '部门' ,templet:function(t){
                    if(t.department)
                    {
       ");
            // The column templates return an empty string when a row has no department or position
            // object. The done callback writes the chosen names into the visible box and the
            // matching ids, joined by commas, into emp_id. For example, picking the rows with ids
            // 7 and 9 sets emp_id to "7,9".
            WriteLiteral(@"                 return t.department.dep_name;
                    }
                    return """";
                }},
                { field: 'position_name', width: 150, title: '职务' ,templet:function(t){
                    if(t.position)
                    {
                        return t.position.position_name;
                    }
                    return """";
                }},
                ]],
                limit: 100
        },
        done: function (elem, data) {
            var NEWJSON = [];
            var ids = [];

            layui.each(data.data, function (index, item) {
                NEWJSON.push(item.name);
                ids.push(item.id);
            })
            elem.val(NEWJSON.join("",""))

            $(""#emp_id"").val(ids.join(','));


        }
    })

    // 监听搜索操作
    form.on('submit(data-search-btn)', function (data) {
        $.ajax({
            url: ""ReportYear"",
            data:data.field,
            type: ""get"",
           ");
            // The same fields, emp_id and year, go to six endpoints at once. The URLs are
            // relative, so from a page at /Report_Customer/Index they resolve to
            // /Report_Customer/ReportYear and so on. The requests do not wait for each other and
            // have only success callbacks, so a failed request leaves its chart as it was while
            // the others still draw.
            WriteLiteral(@" dataType: ""json"",
            success: function (data) {
                echarts_1(data);
            },
        });

        $.ajax({
            url: ""ReportFollowYear"",
            data:data.field,
            type: ""get"",
            dataType: ""json"",
            success: function (data) {
                echarts_2(data);
            },
        });

        $.ajax({
            url: ""ReportIndustry"",
            data:data.field,
            type: ""get"",
            dataType: ""json"",
            success: function (data) {
                echarts_3(data);
            },
        });

        $.ajax({
            url: ""ReportType"",
            data:data.field,
            type: ""get"",
            dataType: ""json"",
            success: function (data) {
                echarts_4(data);
            },
        });

        $.ajax({
            url: ""ReportLevel"",
            data:data.field,
            type: ""get"",
            dataType: ""json"",
            success: func");
            // Returning false stops the native submit, so the page does not reload. echarts_1 maps
            // each item's count to a bar by position. A response of [{count:3},{count:5}] gives 3
            // for the first month and 5 for the second and leaves ten months empty, so months must
            // arrive in order starting with January.
            WriteLiteral(@"tion (data) {
                echarts_5(data);
            },
        });

        $.ajax({
            url: ""ReportSource"",
            data:data.field,
            type: ""get"",
            dataType: ""json"",
            success: function (data) {
                echarts_6(data);
            },
        });

        return false;
    });

    function echarts_1(data) {

        var seriesdata=[];
        for(var i=0;i<data.length;i++)
        {
            seriesdata.push(data[i].count);
        }

        // 基于准备好的dom，初始化echarts实例
        var myChart = echarts.init(document.getElementById('echarts-year'));
        option = {
            title:{
                text:""客户年度统计图""
            },
            tooltip: {
                trigger: 'axis',
                axisPointer: {
                    type: 'shadow'
                }
            },
            xAxis: {
                type: 'category',
                data: ['1月', '2月', '3月', '4月', '5月', '6月', '7月', '8月', '9月'");
            // setOption draws the bars against the twelve fixed month categories. The resize
            // listener keeps the chart sized to its container whenever the window changes.
            WriteLiteral(@", '10月', '11月', '12月']
            },
            yAxis: {
                type: 'value'
            },
            series: [
                {
                    data: seriesdata,
                    type: 'bar',
                    showBackground: true,
                    backgroundStyle: {
                        color: 'rgba(180, 180, 180, 0.2)'
                    }
                }
            ]
        };
        // 使用刚指定的配置项和数据显示图表。
        myChart.setOption(option);
        window.addEventListener(""resize"", function () {
            myChart.resize();
        });
    }

    function echarts_2(data) {

        var seriesdata=[];
        for(var i=0;i<data.length;i++)
        {
            seriesdata.push(data[i].count);
        }

        // 基于准备好的dom，初始化echarts实例
        var myChart = echarts.init(document.getElementById('echarts-follow'));
        option = {
            title:{
                text:""跟进年度统计图""
            },
            tooltip: {
              ");
            // Uses the same bar layout as the yearly chart, so the follow-up endpoint must also
            // return one item per month, January first, each with a count field.
            WriteLiteral(@"  trigger: 'axis',
                axisPointer: {
                    type: 'shadow'
                }
            },
            xAxis: {
                type: 'category',
                data: ['1月', '2月', '3月', '4月', '5月', '6月', '7月', '8月', '9月', '10月', '11月', '12月']
            },
            yAxis: {
                type: 'value'
            },
            series: [
                {
                    data: seriesdata,
                    type: 'bar',
                    showBackground: true,
                    backgroundStyle: {
                        color: 'rgba(180, 180, 180, 0.2)'
                    }
                }
            ]
        };
        // 使用刚指定的配置项和数据显示图表。
        myChart.setOption(option);
        window.addEventListener(""resize"", function () {
            myChart.resize();
        });
    }

    function echarts_3(data) {

        // 基于准备好的dom，初始化echarts实例
        var myChart = echarts.init(document.getElementById('echarts-industry'));
       ");
            // The response array goes into the pie series unchanged, so each item must already
            // have the shape an ECharts pie expects, typically name and value. The subtitle reads
            // the year input when the response arrives, not when the search was sent. The radius
            // pair draws a ring instead of a full disc.
            WriteLiteral(@"     option = {
                title: {
                    text: '客户行业分析',
                    subtext: $(""#year"").val()+'年度',
                    left: 'center'
                },
                tooltip: {
                    trigger: 'item'
                },
                legend: {
                    orient: 'vertical',
                    left: 'right'
                },
                series: [
                    {
                        name: '客户行业',
                        type: 'pie',
                        radius: ['30%', '70%'],
                        itemStyle: {
                            borderRadius: 10,
                            borderColor: '#fff',
                            borderWidth: 2
                        },
                        data: data,
                        emphasis: {
                            itemStyle: {
                                shadowBlur: 10,
                                shadowOffsetX: 0,
                            ");
            // Finishes the industry ring with the same setOption and resize steps. echarts_4
            // builds the customer type ring in echarts-type using the same settings.
            WriteLiteral(@"    shadowColor: 'rgba(0, 0, 0, 0.5)'
                            }
                        }
                    }
                ]
            };

            // 使用刚指定的配置项和数据显示图表。
            myChart.setOption(option);
            window.addEventListener(""resize"", function () {
                myChart.resize();
            });
        }
    function echarts_4(data) {

        // 基于准备好的dom，初始化echarts实例
        var myChart = echarts.init(document.getElementById('echarts-type'));
            option = {
                title: {
                    text: '客户类型分析',
                    subtext: $(""#year"").val()+'年度',
                    left: 'center'
                },
                tooltip: {
                    trigger: 'item'
                },
                legend: {
                    orient: 'vertical',
                    left: 'right'
                },
                series: [
                    {
                        name: '客户类型',
                        type:");
            // Slice styling and hover shadow are the same in all four pie functions; only the
            // container, title and series name differ.
            WriteLiteral(@" 'pie',
                        radius: ['30%', '70%'],
                        itemStyle: {
                            borderRadius: 10,
                            borderColor: '#fff',
                            borderWidth: 2
                        },
                        data: data,
                        emphasis: {
                            itemStyle: {
                                shadowBlur: 10,
                                shadowOffsetX: 0,
                                shadowColor: 'rgba(0, 0, 0, 0.5)'
                            }
                        }
                    }
                ]
            };

            // 使用刚指定的配置项和数据显示图表。
            myChart.setOption(option);
            window.addEventListener(""resize"", function () {
                myChart.resize();
            });
    }

    function echarts_5(data) {

        // 基于准备好的dom，初始化echarts实例
        var myChart = echarts.init(document.getElementById('echarts-level'));
            op");
            // echarts_5 draws the level breakdown into echarts-level from the ReportLevel
            // response, using the array as given.
            WriteLiteral(@"tion = {
                title: {
                    text: '客户级别分析',
                    subtext: $(""#year"").val()+'年度',
                    left: 'center'
                },
                tooltip: {
                    trigger: 'item'
                },
                legend: {
                    orient: 'vertical',
                    left: 'right'
                },
                series: [
                    {
                        name: '客户级别',
                        type: 'pie',
                        radius: ['30%', '70%'],
                        itemStyle: {
                            borderRadius: 10,
                            borderColor: '#fff',
                            borderWidth: 2
                        },
                        data: data,
                        emphasis: {
                            itemStyle: {
                                shadowBlur: 10,
                                shadowOffsetX: 0,
                                sha");
            // echarts_6 draws the source breakdown into echarts-source and, like the others, reads
            // its year subtitle at render time.
            WriteLiteral(@"dowColor: 'rgba(0, 0, 0, 0.5)'
                            }
                        }
                    }
                ]
            };

            // 使用刚指定的配置项和数据显示图表。
            myChart.setOption(option);
            window.addEventListener(""resize"", function () {
                myChart.resize();
            });
    }

    function echarts_6(data) {

        // 基于准备好的dom，初始化echarts实例
        var myChart = echarts.init(document.getElementById('echarts-source'));
            option = {
                title: {
                    text: '客户来源分析',
                    subtext: $(""#year"").val()+'年度',
                    left: 'center'
                },
                tooltip: {
                    trigger: 'item'
                },
                legend: {
                    orient: 'vertical',
                    left: 'right'
                },
                series: [
                    {
                        name: '客户来源',
                        type: 'pie',");
            // Closes the last ring, the layui.use callback and the script. The six containers stay
            // empty until the first successful search.
            WriteLiteral(@"
                        radius: ['30%', '70%'],
                        itemStyle: {
                            borderRadius: 10,
                            borderColor: '#fff',
                            borderWidth: 2
                        },
                        data: data,
                        emphasis: {
                            itemStyle: {
                                shadowBlur: 10,
                                shadowOffsetX: 0,
                                shadowColor: 'rgba(0, 0, 0, 0.5)'
                            }
                        }
                    }
                ]
            };

            // 使用刚指定的配置项和数据显示图表。
            myChart.setOption(option);
            window.addEventListener(""resize"", function () {
                myChart.resize();
            });
    }
});
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The page activator fills these services before ExecuteAsync runs. The default!
        /// initializer only quiets nullable warnings until then, and the private setters keep other
        /// code from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
