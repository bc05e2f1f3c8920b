/*
 * Renders the follow-up records page: a search form, a toolbar and row-action templates, an empty
 * table, and an inline layui script that loads rows from Grid, opens Add?id=… in iframe dialogs
 * for add, edit and detail, and posts to Save and Delete. ExecuteAsync writes markup in order: the
 * literal prefix, then the search form through a tag-helper scope, then the rest of the page as
 * literals. The scope manager is built lazily, and __tagHelperExecutionContext holds the open form
 * scope between Begin and End. The form's child markup is a lambda, which is only rendered when
 * SetOutputContentAsync asks for it.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using LayuiAdmin.Core.Core.CORE;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using VALRINOR.Common;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using LayuiAdmin.Core.Core.ASPNETCORE.Utils;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using LayuiAdmin.Core.Code.ViewExtensions;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using LayuiAdmin.Core.Code.ViewExtensions.HtmlHelper;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using LayuiAdmin.Core.Core.ASPNETCORE.ViewExtensions;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using LayuiAdmin.Core.Code.Common;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using LayuiAdmin.Core.Code.CustomExtensions.CodeGenerator.AreasVersion;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using DM;

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using VALRINOR.Core.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using VALRINOR.Core.Models.ViewModels;

#line default
#line hidden
#nullable disable
#nullable restore
#line 12 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using VALRINOR.Core.IServices;

#line default
#line hidden
#nullable disable
#nullable restore
#line 13 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using Microsoft.AspNetCore.Html;

#line default
#line hidden
#nullable disable
#nullable restore
#line 14 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using System.Runtime.Caching;

#line default
#line hidden
#nullable disable
#nullable restore
#line 15 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using Newtonsoft.Json.Linq;

#line default
#line hidden
#nullable disable
#nullable restore
#line 16 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using Newtonsoft.Json;

#line default
#line hidden
#nullable disable
#nullable restore
#line 17 "C:\Users\developer\Desktop\20240716 VALRINOR.Core\LayuiAdmin.Core.Core.ASPNETCORE\Views\CRMFollow\Index.cshtml"
using VALRINOR.Core.Data;

#line default
#line hidden
#nullable disable
    // The SHA-256 checksums and the identifier let the runtime match this class to the view and
    // the imports file it belongs to. CreateNewOnMetadataUpdate makes a hot-reload update create a
    // new type instead of patching this one in place.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"998db5b5bc397a90235ab338f7f4f12de997efb91c6a021e6f23a6844a3aac83", @"/Views/CRMFollow/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/CRMFollow/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_CRMFollow_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// The form gets the layui-form class so layui's form module will handle it. The field is
        /// static readonly, so every render shares this one attribute object.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form layui-form-pane"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The action stays empty because the search is done in script: the submit handler further
        /// down returns false, which stops the browser from posting the form.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("action", new global::Microsoft.AspNetCore.Html.HtmlString(""), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Holds the execution context of the form scope that is open. Begin sets it and End
        /// replaces it, so it is only meaningful between those two calls in ExecuteAsync.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager on first use. It is wired to StartTagHelperWritingScope and
        /// EndTagHelperWritingScope so that a tag helper's child content is written into a buffer
        /// rather than straight into the page output.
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
        /// The form and render-at-end helper instances are created fresh on each render, then
        /// attached to the form scope. These fields only keep them reachable while the scope runs.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in document order. The 1998 suppression covers the async
        /// child-content lambda, which awaits nothing.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Puts the literal Index under the Title key of ViewData before any markup is written.
            ViewData["Title"] = "Index";

#line default
#line hidden
#nullable disable

            // The container, the fieldset and its inner div are opened here, before the form scope
            // begins, so the rendered form sits inside them. The matching close tags are written
            // after the scope ends.
            WriteLiteral("\r\n\r\n\r\n<div class=\"layuimini-container\">\r\n    <div class=\"layuimini-main\">\r\n        <fieldset class=\"table-search-fieldset\">\r\n            <legend>搜索信息</legend>\r\n            <div style=\"margin: 10px 10px 10px 10px\">\r\n                ");
            // Opens a scope for a form element that has both a start and an end tag. The long
            // string is the unique id of this tag-helper instance. The lambda is the form's body
            // and is not run until the output content is requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "998db5b5bc397a90235ab338f7f4f12de997efb91c6a021e6f23a6844a3aac834635", async() => {
                // The name attributes of these inputs become the keys of data.field in the search
                // handler, and from there the where parameters of table.reload. The text box named
                // employee only shows a picked name; the hidden emp_id input receives the picked
                // id from the tableSelect done callback.
                WriteLiteral(@"
                    <div class=""layui-form-item"">
                        <div class=""layui-inline"">
                            <label class=""layui-form-label"">客户</label>
                            <div class=""layui-input-inline"">
                                <input type=""text"" name=""cus_name"" id=""cus_name"" autocomplete=""off"" class=""layui-input"">
                            </div>
                        </div>
                        <div class=""layui-inline"">
                            <label class=""layui-form-label "" style=""padding-left:0px;"">跟进人</label>
                            <div class=""layui-input-inline"">
                                <input type=""text"" name=""employee"" id=""employee"" placeholder=""跟进人"" autocomplete=""off"" class=""layui-input"">
                                <input type=""text"" name=""emp_id"" id=""emp_id"" style=""display:none;"">
                            </div>
                        </div>
                        <div class=""layui-inline"">
                    ");
                // date1 and date2 are plain text inputs. Further down in the script, laydate
                // attaches a calendar to each of them, opened by click.
                WriteLiteral(@"        <label class=""layui-form-label"">跟进时间</label>
                            <div class=""layui-input-inline"" style=""width: 100px;"">
                                <input type=""text"" name=""date1"" id=""date1"" placeholder=""yyyy-MM-dd"" autocomplete=""off"" class=""layui-input"">
                            </div>
                            <div class=""layui-form-mid"">-</div>
                            <div class=""layui-input-inline"" style=""width: 100px;"">
                                <input type=""text"" name=""date2"" id=""date2"" placeholder=""yyyy-MM-dd"" autocomplete=""off"" class=""layui-input"">
                            </div>
                        </div>
                        <div class=""layui-inline"">
                            <button type=""submit"" class=""layui-btn layui-btn-primary""  lay-submit lay-filter=""data-search-btn"" id=""btn_serch""><i class=""layui-icon""></i> 搜 索</button>
                            <button type=""reset"" class=""layui-btn layui-btn-primary"" id=""btn_reset""><i class=""layui");
                // Markup here is split in the middle of words, for example the icon class, which
                // is cut across two writes. The output simply concatenates the pieces, so an edit
                // must keep each split token whole when the chunks are joined. The reset button is
                // a form reset, so it also clears the hidden emp_id input.
                WriteLiteral(@"-icon""></i> 重置</button>
                        </div>
                    </div>
                ");
            }
            );
            // The helpers must be added to the context before RunAsync, because the runner only
            // processes the helpers registered at that point.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Both static attributes are added as HTML attributes of the scope, so the helpers see
            // them and the form element carries them when it is rendered.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // Runs every registered helper against the form scope, in the order they were added.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper has replaced the content, this renders the child-content lambda into
            // the output. Without this step the form would be emitted with an empty body.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form element. End must come after this Write, because it closes
            // the scope and moves __tagHelperExecutionContext to the enclosing context.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // toolbarDemo and auth-state are templates that the table reads by id. The table's
            // lay-filter value, currentTableFilter, is the name that the toolbar and tool event
            // handlers bind to. layui.use runs the callback only after the listed modules have
            // loaded, so all of the script lives inside it.
            WriteLiteral("\r\n            </div>\r\n        </fieldset>\r\n\r\n        <script type=\"text/html\" id=\"toolbarDemo\">\r\n            <div class=\"layui-btn-container\">\r\n                <button class=\"layui-btn layui-btn-sm layui-btn-normal\" lay-event=\"add\">添加</button>\r\n                \r\n\r\n            </div>\r\n        </script>\r\n\r\n        <table id=\"munu-table\" class=\"layui-table\" lay-filter=\"currentTableFilter\"></table>\r\n    </div>\r\n</div>\r\n<!-- 操作列 -->\r\n<script type=\"text/html\" id=\"auth-state\">\r\n    <a class=\"layui-btn layui-btn-xs\" lay-event=\"info\">详情</a>\r\n    <a class=\"layui-btn layui-btn-primary layui-btn-xs\" lay-event=\"edit\">修改</a>\r\n    <a class=\"layui-btn layui-btn-danger layui-btn-xs\" lay-event=\"del\">删除</a>\r\n</script>\r\n\r\n<script>\r\n    layui.use(['table', 'treetable','form', 'tableSelect', 'laydate'], function () {\r\n        var $ = layui.jquery;\r\n        var table = layui.table;\r\n        var treetable = layui.treetable;\r\n        var form=layui.form;\r\n        var laydate = layui.laydate;\r\n        var tableSelect = layui.tableSele");
            // htmlEncode returns an empty string for undefined or null. Otherwise it escapes &, <,
            // >, double quote and single quote. & is replaced first so the entities made
            // afterwards are not encoded again: 'a<b' becomes 'a&lt;b', not 'a&amp;lt;b'.
            // layer.load opens a spinner, which the table's done callback closes. The column
            // templets read nested objects on each row and fall back to an empty cell when the
            // object is missing.
            WriteLiteral(@"ct;

        function htmlEncode(s) {
            if (s === undefined || s === null) {
                return """";
            }
            return String(s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/""/g, '&quot;').replace(/'/g, '&#39;');
        }

        // 渲染表格
        layer.load(2);
        table.render({
            elem: '#munu-table',
            url: 'Grid',
            page: false,
            toolbar: '#toolbarDemo',
            defaultToolbar: ['filter'],
            id: ""mainGrid4"",
            cols: [[
                { type: 'numbers',fixed:'left' },                   
                       
                { field: 'cus_name', width: 250, title: '客户' ,templet:function(t){
                    if(t.customer)
                    {
                        return htmlEncode(t.customer.cus_name);
                    }
                    return """";
                }},    
                { field: 'follow_content', width: 300, title: '跟进'},             
                { field: 'contact_id', width: 120, title: '联系人', templet:function(t) {
                    if(t.contact)
                    {
                        return htmlEncode(t.contact.C_name);
                    }
                    return """";
                }},            ");
            // These columns show params_name from the FollowAim and FollowType objects and name
            // from employee. If the row has no such object, the cell is an empty string instead of
            // a script error.
            WriteLiteral(@"     
                { field: 'follow_aim_id', width: 120, title: '跟进目的', templet:function(t) {
                    if(t.FollowAim)
                    {
                        return htmlEncode(t.FollowAim.params_name);
                    }
                    return """";
                }},   
                { field: 'follow_type_id', width: 120, title: '跟进方式', templet:function(t) {
                    if(t.FollowType)
                    {
                        return htmlEncode(t.FollowType.params_name);
                    }
                    return """";
                }},   
                { field: 'follow_time', width: 180, title: '跟进时间' },
                { field: 'employee', width: 150, title: '跟进人' ,templet:function(t){
                    if(t.employee)
                    {
                        return htmlEncode(t.employee.name);
                    }
                    return """";
                }},
                { templet: '#auth-state', width: 200, align: 'center', fixed: ""right"", title: '操作',");
            // Rows are paged 15 at a time, and limits offers the sizes shown. done runs after
            // every load, including reloads, so each spinner is closed. The toolbar add event
            // calls add with no argument, which opens an empty dialog. The tool events act on one
            // row: del asks for confirmation and then calls del with the row id.
            WriteLiteral(@"fixed:'right' }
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
                add();
                return;
            }

        })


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
            ");
            // For an edit, a row whose isMenu is 1 returns without opening the editor. info opens
            // Add?id= plus the row id in an 80% iframe dialog. When the dialog loads, it copies
            // each property of the row into the element in the child frame whose id matches the
            // property name. A value that is not numeric but does parse as a date has ' 00:00:00'
            // removed, so 'yyyy-MM-dd 00:00:00' shows as 'yyyy-MM-dd'. A value such as '12' is
            // numeric and is left as is.
            WriteLiteral(@"        return;
                }
                add(data);
            }
            else if (layEvent === ""info"") {
                info(data);
            }
        });

        function info(data) {
            var index = layui.layer.open({
                title: ""详情"",
                type: 2,
                anim: 1,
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
                        ");
            // These assignments run after the loop, so they override whatever the loop wrote to
            // the same ids. They fill fields whose values come from nested objects, or whose
            // element ids differ from the property names.
            WriteLiteral(@"    body.find(""#"" + val).val(value);
                        }
                        body.find(""#customer_id"").val(data.customer_id);
                        body.find(""#customer_name"").val(data.customer ? data.customer.cus_name : """");
                        body.find(""#contact_id"").val(data.contact_id);
                        body.find(""#contact_name"").val(data.contact ? data.contact.C_name : """");
                        body.find(""#follow_aim_val"").val(data.follow_aim_id);
                        body.find(""#follow_type_val"").val(data.follow_type_id);
                    }
                },
                btn2: function (index, layero) {
                    layer.close(index);
                }

            });
        }


        function del(id) {
            $.ajax({
                type: 'POST',
                url: ""Delete"",
                data: { id: id },
                dataType: ""json"",
                success: function (res) {//res为相应体,function为回调函数
                     if(res.code==0)
                   ");
            // Code 0 means success, and the list is refreshed through f_reload. Any other code
            // shows res.msg. A transport failure shows the HTTP status, readyState and textStatus
            // joined by '|'.
            WriteLiteral(@" {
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
            }


            var index = layui.layer.open({
                title: tit,
                type: 2,
                anim: 1,
                area: ['80%', '80%'],
                maxmin: true,
                content: ""Add?id=""+id,
                btn: ['确定', '关闭'],
                suc");
            // With no argument, id stays empty and the dialog loads Add?id= to create a new
            // record. With a row, the title switches to edit and the same fill steps as info run
            // on the child frame.
            WriteLiteral(@"cess: function (layero, index) {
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
                        body.find(""#customer_id"").val(edit.customer_id);
                        body.find(""#customer_name"").val(edit.customer ? edit.customer.cus_name : """");
                        body.find(""#contact_id"").val(edit.contact_id);
                        body.find(""#contact_name"").val(edit.contact ? edit.contact.C_name : """");
                        body.find(""#follow_aim_val"").val(edit.follow_aim_id);
                        body.find(""#follow_type_val"").");
            // The yes button does not post the form directly. It binds a submit handler on the
            // iframe's own layui form for the filter LAY-user-front-submit, then clicks the
            // element with that id inside the iframe. This way the child form's own checks run
            // before the handler receives data.field.
            WriteLiteral(@"val(edit.follow_type_id);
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
                    iframeWindow.layui.form.on('submit(' + submitID + ')', function (data) {
                        var field = data.field; //获取提交的字段

                        console.log(data.field);

                        //layer.close(index); //关闭弹层

                        $.ajax({
                            type: 'POST',
            ");
            // Save receives the iframe's submitted fields as they are. The dialog closes only when
            // res.code is 0, so after a failure it stays open with the user's input. f_reload
            // ignores its argument and clicks the search button, so the reload keeps the current
            // filters.
            WriteLiteral(@"                url: 'Save',
                            data: data.field,
                            dataType: ""json"",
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

        function f_reload(id) {            
            $(""#btn_serch"").click();
        }

        // 监听搜索操作
        form.on('submit(data-search-btn)', function (data) {
            var curr = $("".layui-lay");
            // The selector .layui-laypage-skip is split across two writes and joins in the output.
            // The page number comes from the pager's skip input. An empty string is falsy, so curr
            // falls back to 1; a value of '3' is passed on as '3'. Returning false keeps the
            // browser from submitting the form.
            WriteLiteral(@"page-skip"").find(""input"").val();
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

         //日期
        laydate.render({
            elem: '#date1'
            , trigger: 'click' //采用click弹出
        });

        laydate.render({
            elem: '#date2'
            , trigger: 'click' //采用click弹出
        });

        tableSelect.render({
            elem: '#employee',
            checkedKey: 'id',
            table: {
                url: '/HrEmployee/grid',
                cols: [[
                    { type: 'radio' },
                    { field: 'name', width: 150, title: '员工姓名");
            // The employee picker loads /HrEmployee/grid with a radio column, so only one row can
            // be picked. The department and position columns read nested objects and use
            // htmlEncode, the same way the main grid does.
            WriteLiteral(@"' },                    
                    { field: 'dep_name', width: 150, title: '部门' ,templet:function(t){
                        if(t.department)
                        {
                            return htmlEncode(t.department.dep_name);
                        }
                        return """";
                    }},
                    { field: 'position_name', width: 150, title: '职务' ,templet:function(t){
                        if(t.position)
                        {
                            return htmlEncode(t.position.position_name);
                        }
                        return """";
                    }},
                    ]]
            },
            done: function (elem, data) {
                var NEWJSON = [];
                var ids = [];

                layui.each(data.data, function (index, item) {
                    NEWJSON.push(item.name);
                    ids.push(item.id);
                })
                elem.val(NEWJSON.join("",""))

                ");
            // The ids go into the hidden emp_id input, which is sent as a search field. Because
            // the picker uses a radio column, the joined lists hold a single entry: picking the
            // employee with id 7 sets emp_id to '7', with no comma.
            WriteLiteral("$(\"#emp_id\").val(ids.join(\',\'));\r\n\r\n\r\n            }\r\n        })\r\n    });\r\n</script>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are marked for injection, so they are filled in before ExecuteAsync
        /// runs. Their setters are private, so nothing outside the page can replace them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; }
        /// <summary>
        /// Each page instance has its own runner, which RunAsync uses to process the form scope.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
    }
}
#pragma warning restore 1591
