/*
 * Renders the employee list page: a search form with one name field, a layui table that loads rows
 * from the Grid action, and browser script that opens Add and syspwd pages in iframe pop-ups and
 * posts to Delete, Save and PWD. ExecuteAsync writes the markup and script as literal chunks in
 * order, sending only the search form through the form tag helpers. Tag helper work uses
 * per-instance state: the current execution context, a runner and a lazily built scope manager.
 * Begin must come before the helpers run, and End must come after their output is written. The
 * framework sets the injected properties before rendering starts.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line (2,5)-(4,2) "/Views/_ViewImports.cshtml"
using VALRINOR.Core.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line (5,5)-(6,2) "/Views/_ViewImports.cshtml"
using VALRINOR.Core.IServices;

#line default
#line hidden
#nullable disable
#nullable restore
#line (7,5)-(8,2) "/Views/_ViewImports.cshtml"
using VALRINOR.Core.IRepository;

#line default
#line hidden
#nullable disable
#nullable restore
#line (9,5)-(9,64) "/Views/_ViewImports.cshtml"
using VALRINOR.Core.View.ProjectTag;

#line default
#line hidden
#nullable disable
#nullable restore
#line (10,5)-(11,2) "/Views/_ViewImports.cshtml"
using VALRINOR.Core.View.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line (12,5)-(14,2) "/Views/_ViewImports.cshtml"
using VALRINOR.Core.Sys;

#line default
#line hidden
#nullable disable
#nullable restore
#line (15,5)-(16,2) "/Views/_ViewImports.cshtml"
using VALRINOR.Core.Apply.ProjectTag;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Ties this page class to the view path, which is how the view engine finds it when a
    /// controller returns the HrEmployee Index view.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/HrEmployee/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"0a1e442a43c4895833accce4b5d19118f1b4365fcc0c11ce7da9c78a2b625b8b", @"/Views/HrEmployee/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_HrEmployee_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Shared static attribute values are reused on every render; this one puts layui's form
        /// classes on the search form element.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form layui-form-pane"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The search form has an empty action, but its submit never reaches the server, because
        /// the layui submit handler at the end of the script returns false.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("action", new global::Microsoft.AspNetCore.Html.HtmlString(""), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Holds the context of the tag helper element being rendered; Begin replaces it and End
        /// puts back the enclosing one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// The runner calls Init and then ProcessAsync on each helper added to the current context.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created on first use and then kept for the page instance; it is
        /// bound to this page's writing-scope methods so that child content is captured into a
        /// buffer instead of going straight to the response.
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
        /// Both helper fields are filled again on each render by CreateTagHelper, which activates
        /// the helpers with the current view context.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order: title, opening markup, the search form through its
        /// tag helpers, and then the table templates and the whole client script. Each literal has
        /// to stay in sequence, because the script text is split across calls.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line (1,3)-(1,46) "/Views/HrEmployee/Index.cshtml"
// Stores the page title in ViewData, where any layout or partial rendered with this view can read
// it.
ViewData["Title"] = "Index";

#line default
#line hidden
#nullable disable
            // Opening container and search fieldset, written up to the point where the form
            // element begins.
            WriteLiteral("\r\n\r\n\r\n<div class=\"layuimini-container\">\r\n    <div class=\"layuimini-main\">\r\n        <fieldset class=\"table-search-fieldset\">\r\n            <legend>搜索信息</legend>\r\n            <div style=\"margin: 10px 10px 10px 10px\">\r\n                ");
            // Begins a form element with both start and end tags. The lambda is the form's child
            // content, and it runs only when a helper or SetOutputContentAsync asks for it. The
            // string argument identifies this element instance within the page.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0a1e442a43c4895833accce4b5d19118f1b4365fcc0c11ce7da9c78a2b625b8b4642", async() => {
                // The T_name input is the only search field. On search, its value reaches Grid as
                // a query value through the reload's where option.
                WriteLiteral(@"
                    <div class=""layui-form-item"">
                        <div class=""layui-inline"">
                            <label class=""layui-form-label"">姓名</label>
                            <div class=""layui-input-inline"">
                                <input type=""text"" name=""T_name"" id=""T_name"" autocomplete=""off"" class=""layui-input"">
                            </div>
                        </div>

                        <div class=""layui-inline"">
                            <button type=""submit"" class=""layui-btn layui-btn-primary"" lay-submit lay-filter=""data-search-btn"" id=""btn_serch""><i class=""layui-icon"">&#xe615;</i> 搜索</button>
                            <button type=""reset"" class=""layui-btn layui-btn-primary"" id=""btn_reset""><i class=""layui-icon"">&#xe615;</i> 重置</button>
                        </div>
                    </div>
                ");
            }
            );
            // Order matters: both helpers are added to the context before the runner runs, so each
            // one sees the same element and attributes.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // RenderAtEndOfFormTagHelper writes, just before the closing form tag, any content
            // that other helpers queued for the end of the form.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Adds the class and action attributes to the context, so the helpers can read them
            // and they are copied onto the output tag.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, the child lambda is rendered now, so the inner
            // markup appears exactly once.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form element, with start tag, attributes, content and end tag,
            // to the page output.
            Write(__tagHelperExecutionContext.Output);
            // End drops this element's context and returns the enclosing one; no element encloses
            // the form, so the field is left with no outer context.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Writes the toolbar template, the table element and the row operation template, then
            // opens the script. The table's lay-filter name, currentTableFilter, is the key that
            // the toolbar and tool event listeners below subscribe to. A loading layer is shown
            // before rendering, and the table's done callback closes it.
            WriteLiteral("\r\n            </div>\r\n        </fieldset>\r\n\r\n        <script type=\"text/html\" id=\"toolbarDemo\">\r\n            <div class=\"layui-btn-container\">\r\n                <button class=\"layui-btn layui-btn-sm layui-btn-normal\" lay-event=\"add\">添加</button>\r\n\r\n            </div>\r\n        </script>\r\n\r\n        <table id=\"munu-table\" class=\"layui-table\" lay-filter=\"currentTableFilter\"></table>\r\n    </div>\r\n</div>\r\n<!-- 操作列 -->\r\n<script type=\"text/html\" id=\"auth-state\">\r\n    <a class=\"layui-btn layui-btn-xs\" lay-event=\"info\">详情</a>\r\n    <a class=\"layui-btn layui-btn-primary layui-btn-xs\" lay-event=\"edit\">修改</a>\r\n    <a class=\"layui-btn layui-btn-danger layui-btn-xs\" lay-event=\"del\">删除</a>\r\n    <a class=\"layui-btn layui-btn-normal layui-btn-xs\" lay-event=\"pwd\">密码</a>\r\n</script>\r\n\r\n<script>\r\n    layui.use(['table', 'treetable','form'], function () {\r\n        var $ = layui.jquery;\r\n        var table = layui.table;\r\n        var treetable = layui.treetable;\r\n        var form=layui.form;\r\n\r\n        // 渲染表格\r\n        layer.load(2);\r\n   ");
            // Configures the table: rows come from the Grid action, and id mainGrid4 is the key
            // that the search handler reloads. The sex templet maps 1 and 2 to labels and shows
            // blank for anything else. The department and position templets read nested objects
            // and show blank when a row has none.
            WriteLiteral(@"     table.render({
            elem: '#munu-table',
            url: 'Grid',
            page: false,
            toolbar: '#toolbarDemo',
            defaultToolbar: ['filter'],
            id: ""mainGrid4"",
            cols: [[
                { type: 'numbers' },
                { field: 'name', width: 150, title: '员工姓名' },
                { field: 'sex', width: 80, title: '性别' ,templet:function(t){
                    switch(t.sex)
                    {
                        case 1:return ""男"";
                        case 2:return ""女"";
                        default:return """";
                    }
                } },
                { field: 'dep_name', width: 150, title: '部门' ,templet:function(t){
                    if(t.department)
                    {
                        return t.department.dep_name;
                    }
                    return """";
                }},
                { field: 'position_name', width: 150, title: '职务' ,templet:function(t){
      ");
            // The status templet has labels only for 0 and 1. Page size starts at 15, and the
            // pager offers the listed sizes. done runs after every load, including reloads, so
            // each loading layer opened by a search is closed as well.
            WriteLiteral(@"              if(t.position)
                    {
                        return t.position.position_name;
                    }
                    return """";
                }},
                { field: 'tel', width: 150, title: '电话' },
                { field: 'status', width: 80, title: '状态',templet:function(t){
                    switch(t.status)
                    {
                        case 0:return ""离职"";
                        case 1:return ""在职"";
                    }
                } },
                { templet: '#auth-state', width: 220, align: 'center', fixed: ""right"", title: '操作' }
            ]],
            limits: [10, 15, 20, 25, 50, 100],
            limit: 15,
            page: true,
            done: function () {
                layer.closeAll('loading');
            }
        });

        /**
        * toolbar监听事件
        */
        table.on('toolbar(currentTableFilter)', function (obj) {
            if (obj.event === 'add') {  // 监听添加操作
       ");
            // Dispatches row buttons by lay-event: del asks for confirmation before calling del
            // and closing the prompt; edit skips rows whose isMenu is 1 and otherwise opens the
            // editor with the row; info and pwd open their own pop-ups.
            WriteLiteral(@"         add();
                return;
            }
        });



        //监听工具条
        table.on('tool(currentTableFilter)', function (obj) {
            var data = obj.data;
            var layEvent = obj.event;

            if (layEvent === 'del') {
                layer.confirm('确定删除？', { icon: 3, title: '提示信息' }, function (index) {
                    del(data.id);
                    layer.close(index);
                });

                //layer.msg('删除' + data.id);
            }
            else if (layEvent === 'edit') {
                if (data.isMenu == 1) {
                    return;
                }
                add(data);
            }
            else if (layEvent === ""info"") {
                info(data);
            }
            else if (layEvent === ""pwd"") {
                pwd(data);
            }
        });

        function info(data) {
            var index = layui.layer.open({
                title: ""详情"",
                type: 2,
             ");
            // info loads Add with the row's id in an iframe pop-up. Once the pop-up has loaded,
            // every field of the row is written into the element in the child page whose id
            // matches the field name. A value that is not a number but parses as a date has a
            // trailing midnight time part removed, and position_val receives position_id.
            WriteLiteral(@"   anim: 1,
                area: ['80%', '80%'],
                maxmin: true,
                content: ""Add?id=""+data.id,
                btn: ['关闭'],
                success: function (layero, index) {
                    var iframe = window[""layui-layer-iframe"" + index];
                    var body = layui.layer.getChildFrame('body', index);
                    if (data) {
                        for (var val in data) {
                            var value = data[val];
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                            body.find(""#"" + val).val(value);
                        }
                        body.find(""#position_val"").val(data.position_id);
                    }
                },
                btn2: function (index, layero) {
                    layer.close(index);
                }

            });
        }


        function del(id) {
            $.ajax({
    ");
            // del posts only the id to Delete. A response code of 0 reloads the table through
            // f_reload; any other code shows the server's msg; a failed request shows the HTTP
            // status, readyState and textStatus joined by bars.
            WriteLiteral(@"            type: 'POST',
                url: ""Delete"",
                data: { id: id },
                dataType: ""json"",
                success: function (res) {//res为相应体,function为回调函数
                     if(res.code==0)
                    {
                        f_reload();
                    }
                    else
                    {
                        layer.alert(res.msg, { icon: 5 });
                    }
                },
                error: function (XMLHttpRequest, textStatus, errorThrown) {
                    layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                }
            });
        }


        //添加目录
        function add(edit) {
            var tit = ""添加"";
            if (edit) {
                tit = ""编辑"";
            }

            var id="""";
            if(edit)
            {
                id=edit.id;
   ");
            // add serves both create and edit: with no row, the title stays on the add label and
            // the URL ends in an empty id, so Add opens blank; with a row, the id is passed and
            // the child fields are filled the same way info fills them.
            WriteLiteral(@"         }


            var index = layui.layer.open({
                title: tit,
                type: 2,
                anim: 1,
                area: ['80%', '80%'],
                maxmin: true,
                content: ""Add?id=""+id,
                btn: ['确定', '关闭'],
                success: function (layero, index) {
                    var iframe = window[""layui-layer-iframe"" + index];
                    var body = layui.layer.getChildFrame('body', index);
                    if (edit) {
                        for (var val in edit) {
                            var value = edit[val];
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                            body.find(""#"" + val).val(value);
                        }
                        body.find(""#position_val"").val(edit.position_id);
                    }
                },
               ");
            // Pressing OK clicks the pop-up's hidden submit button, so layui validation runs
            // inside the iframe. The listener posts to Save only when validation passes. The
            // pop-up closes once the save succeeds; an error is shown over it, which stays open.
            WriteLiteral(@" yes: function (index, layero) {
                    var res = window[""layui-layer-iframe"" + index].f_save();
                    //var res = window[""layui-layer-iframe"" + index].callbackdata();
                    ////打印返回的值，看是否有我们想返回的值。
                    //console.log(res);
                    //layer.close(index);
                    var iframeWindow = window['layui-layer-iframe' + index]
                        , submitID = 'LAY-user-front-submit'
                        , submit = layero.find('iframe').contents().find('#' + submitID);

                    //监听提交
                    iframeWindow.layui.form.on('submit(' + submitID + ')', function (data) {
                        var field = data.field; //获取提交的字段

                        console.log(data.field);

                        //layer.close(index); //关闭弹层

                        $.ajax({
                            type: 'POST',
                            url: 'Save',
                            data: data.field,
          ");
            // After a save, f_reload clicks the search button, so the table reloads using the
            // criteria currently typed in the search form and the page number shown in the pager.
            WriteLiteral(@"                  dataType: ""json"",
                            success: function (res) {//res为相应体,function为回调函数
                                if (res.code == 0) {
                                    layer.close(index); //关闭弹层
                                    f_reload();
                                }
                                else {
                                    layer.alert(res.msg, { icon: 5 });
                                }
                            },
                            error: function (XMLHttpRequest, textStatus, errorThrown) {
                                layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                            }
                        });
                    });

                    submit.trigger('click');
                },
                btn2: function (index, layero) {
                    layer.close(index);
                }

            });
        }

        function pwd(edit)
        {
            var index = layui.layer.open({
                title: '修改密码',
                type: 2,
                anim: 1,
                area: ['80%', '80%'],
                maxmin: true,
                content: ""syspwd"",
                btn: ['确定',");
            // pwd loads syspwd instead of Add, and copies only the row's id into the child's id
            // field. Its OK button works the same way as add's: it clicks the child's
            // LAY-user-front-submit button and posts from that form's submit listener.
            WriteLiteral(@" '关闭'],
                success: function (layero, index) {
                    var iframe = window[""layui-layer-iframe"" + index];
                    var body = layui.layer.getChildFrame('body', index);
                    if (edit) {                        
                        body.find(""#id"" ).val(edit.id);
                    }
                },
                yes: function (index, layero) {
                    //var res = window[""layui-layer-iframe"" + index].f_save();
                    //var res = window[""layui-layer-iframe"" + index].callbackdata();
                    ////打印返回的值，看是否有我们想返回的值。
                    //console.log(res);
                    //layer.close(index);
                    var iframeWindow = window['layui-layer-iframe' + index]
                        , submitID = 'LAY-user-front-submit'
                        , submit = layero.find('iframe').contents().find('#' + submitID);

                    //监听提交
                    iframeWindow.layui.form.on('submit(");
            // The password form's fields are posted to PWD. Success closes the pop-up and shows a
            // confirmation without reloading the table, since the list shows no password data;
            // errors are reported the same way as in Save and Delete.
            WriteLiteral(@"' + submitID + ')', function (data) {
                        var field = data.field; //获取提交的字段

                        console.log(data.field);

                        //layer.close(index); //关闭弹层

                        $.ajax({
                            type: 'POST',
                            url: 'PWD',
                            data: data.field,
                            dataType: ""json"",
                            success: function (res) {//res为相应体,function为回调函数
                                if (res.code == 0) {
                                    layer.close(index); //关闭弹层
                                    layer.alert('修改成功！', { icon: 1 });
                                }
                                else {
                                    layer.alert(res.msg, { icon: 5 });
                                }
                            },
                            error: function (XMLHttpRequest, textStatus, errorThrown) {
                                layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                            }
                        });
                    });

                    submit.trigger('click');
                },
                btn2: function (index,");
            // The search handler reads the page number from the pager's jump box and falls back to
            // 1 when the box is empty or missing. It then reloads mainGrid4 with that page and the
            // form fields as where values. Returning false stops the browser from submitting the
            // form itself.
            WriteLiteral(@" layero) {
                    layer.close(index);
                }

            });
        }

        function f_reload(id) {
            $(""#btn_serch"").click();
        }

        // 监听搜索操作
        form.on('submit(data-search-btn)', function (data) {
            var curr = $("".layui-laypage-skip"").find(""input"").val();
            if (!curr) {
                curr = 1;
            }

            //var result = JSON.stringify(data.field);
            //layer.alert(result, {
            //    title: '最终的搜索信息'
            //});

            //执行搜索重载
            table.reload('mainGrid4', {
                page: {
                    curr: curr
                }
                , where: data.field
            }, 'data');

            return false;
        });
    });
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled from dependency injection when the page is
        /// activated, before ExecuteAsync runs; default! only quiets the nullable warning until
        /// then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// The HTML helper is typed dynamic to match the page's model type; this page never calls
        /// it directly.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
