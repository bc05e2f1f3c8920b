/*
 * Renders the Jobs index page as a layui screen. ExecuteAsync sets the title, writes the opening
 * markup, runs the search form through two form tag helpers, then writes the table, the row
 * templates and one script block as a single literal. The tag helper fields and the lazily built
 * scope manager are shared by that sequence, and the one Begin on the scope manager is matched by
 * an End before more markup follows. In the browser the script loads the grid from Grid and
 * reloads it with the form fields as filters on each search. It opens Add in an iframe dialog to
 * add, edit or view a row, posts the dialog's fields to Save or a row id to Delete, and reruns the
 * search when the reply has code 0. A priority of 1, 2 or 3 shows as a white, green or red cell,
 * any other value shows an empty one, and the employee field opens a picker on /HrEmployee/grid
 * whose choice fills employee with comma-joined names and emp_id with comma-joined ids.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Mvc.Razor;
    #line 1 "D:\code\github\office\VALRINOR_Mo\VALRINOR.Core.View\Views\_ViewImports.cshtml"
using VALRINOR.Core.Common.Helper;

#line default
#line hidden
    #line 2 "D:\code\github\office\VALRINOR_Mo\VALRINOR.Core.View\Views\_ViewImports.cshtml"
using VALRINOR.Core.IServices;

#line default
#line hidden
    #line 3 "D:\code\github\office\VALRINOR_Mo\VALRINOR.Core.View\Views\_ViewImports.cshtml"
using VALRINOR.Core.Models;

#line default
#line hidden
    #line 4 "D:\code\github\office\VALRINOR_Mo\VALRINOR.Core.View\Views\_ViewImports.cshtml"
using VALRINOR.Core.View;

#line default
#line hidden
    #line 5 "D:\code\github\office\VALRINOR_Mo\VALRINOR.Core.View\Views\_ViewImports.cshtml"
using VALRINOR.Core.Common;

#line default
#line hidden
    /// <summary>
    /// The Identifier path, /Views/Jobs/Index.cshtml, is how view lookup finds this page. Changing
    /// it detaches the Jobs Index view.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"3b03a798faf200ef1f54865d856f1dc944cfb786201de78c4e4be86413d1d2a9", @"/Views/Jobs/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Jobs/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Jobs_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// These attribute values never change, so one static instance serves every render of the
        /// page.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form layui-form-pane"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// The empty action attribute is never used for navigation: the search handler in the
        /// script cancels the submit.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("action", new global::Microsoft.AspNetCore.Html.HtmlString(""), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Points at the context of the tag helper element being rendered. Begin replaces it with a
        /// fresh context for the form, and End hands back the enclosing one, so between those two
        /// calls every Add, AddHtmlAttribute and Output access refers to the form element.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner serves every tag helper element on the page. RunAsync calls Init on each
        /// helper in the context and then ProcessAsync, in the order given by each helper's Order
        /// property rather than the order they were added.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Stays null until the first read of __tagHelperScopeManager. From then on the same
        /// manager is reused for the rest of this page instance's life.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created lazily because it needs delegates bound to this page
        /// instance, so it cannot be static.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The check runs on every read, but a manager is built only once per page
                // instance. The Begin and the End for the form therefore reach the same manager
                // and its stack of open scopes.
                if (__backed__tagHelperScopeManager == null)
                {
                    // Begin calls StartTagHelperWritingScope to send the page's writes into a
                    // buffer while an element's content is captured. End pulls that buffer back
                    // through EndTagHelperWritingScope and restores the writer that was active
                    // before.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds the form helper for the single form element. CreateTagHelper is called on each
        /// render, so each ExecuteAsync gets a new helper, and the framework's activator gives it
        /// this page's ViewContext.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        /// <summary>
        /// Holds the second helper on the same form element. Like the form helper, it is replaced
        /// with a new instance on every render and is only reachable through this field and the
        /// execution context.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Output is written strictly in document order. The search form has to be emitted between
        /// the fieldset markup and the table and script markup.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 2 "D:\code\github\office\VALRINOR_Mo\VALRINOR.Core.View\Views\Jobs\Index.cshtml"
  
    // Setting the title before any markup is written puts it in ViewData, so any code that later
    // reads ViewData["Title"] during this request, such as a layout, gets the fixed string Index.
    ViewData["Title"] = "Index";

#line default
#line hidden
#nullable disable
            // The search fieldset opens here; the form and its fields are written into it next.
            WriteLiteral(@"


<div class=""layuimini-container"">
    <div class=""layuimini-main"">
        <fieldset class=""table-search-fieldset"">
            <legend>搜索信息</legend>
            <div style=""margin: 10px 10px 10px 10px"">
                ");
            // The string key must stay unique among the tag helpers on this page. The content
            // lambda runs only when the form's content is requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "3b03a798faf200ef1f54865d856f1dc944cfb786201de78c4e4be86413d1d2a94600", async() => {
                // These input names are the keys sent to Grid as the where filter on each search.
                // Renaming one changes the filter the server receives. emp_id is hidden and is
                // filled only by the employee picker.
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
                // date1 and date2 are found by id when laydate is attached in the script, so their
                // ids must stay as they are.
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
                            <button type=""submit"" class=""layui-btn layui-btn-primary""  lay-submit lay-filter=""data-search-btn"" id=""btn_serch""><i class=""layui-icon"">&#xe615;</i> 搜 索</button>
                            <button type=""reset"" class=""layui-btn layui-btn-primary"" id=""btn_reset""><i class=""layui");
                // The markup is split across several write calls. The pieces join back together in
                // the output, so where the split falls does not matter.
                WriteLiteral("-icon\">&#xe615;</i> 重置</button>\r\n                        </div>\r\n                    </div>\r\n                ");
            }
            );
            // Both helpers must be added to the context before RunAsync, or they take no part in
            // rendering the form.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            // Adding the helper to the context is what makes RunAsync call it. No asp- properties
            // are set on it here, so it has no route values to build an action from and works only
            // with the attributes added below.
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // This helper lets content queued for the end of the form be written before the
            // closing tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            // The add order only sets the order in which the helpers are stored. When they run,
            // their Order values decide which one goes first, and both must already be in the
            // context when RunAsync starts.
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The class and action attributes are passed through to the rendered form tag.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Attributes are written in the order they are added, so the rendered tag shows class
            // first and then action, each in double quotes as the static attribute objects
            // specify.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // RunAsync runs the helpers against Output, whose tag name and attributes come from
            // the context. A helper that needs the inner markup calls GetChildContentAsync, which
            // runs the content lambda given to Begin and keeps the result for later calls.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // The body lambda is rendered only when no helper has already replaced the content.
            // Otherwise it would overwrite what the helper produced.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                // SetOutputContentAsync takes the child content, running the lambda once if no
                // helper has asked for it yet, and sets it as the element's content. The field
                // markup therefore appears once inside the form tag.
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // The finished form is written before the scope is closed.
            Write(__tagHelperExecutionContext.Output);
            // End must pair with the Begin above, so the scope stack is back at page level before
            // any more markup is written.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Paging stays on because the later page: true key overrides the earlier page: false.
            // The search handler keeps the page number typed into the pager's skip box, or 1 when
            // it is empty, and returns false so the browser never posts the form itself. f_reload
            // clicks the search button, so after a save or delete the grid keeps its current
            // filters and page.
            WriteLiteral(@"
            </div>
        </fieldset>

        <script type=""text/html"" id=""toolbarDemo"">
            <div class=""layui-btn-container"">
                <button class=""layui-btn layui-btn-sm layui-btn-normal"" lay-event=""add"">添加</button>
                

            </div>
        </script>

        <table id=""munu-table"" class=""layui-table"" lay-filter=""currentTableFilter""></table>
    </div>
</div>
<!-- 操作列 -->
<script type=""text/html"" id=""auth-state"">
    <a class=""layui-btn layui-btn-xs"" lay-event=""info"">详情</a>
    <a class=""layui-btn layui-btn-primary layui-btn-xs"" lay-event=""edit"">修改</a>
    <a class=""layui-btn layui-btn-danger layui-btn-xs"" lay-event=""del"">删除</a>
</script>

<script>
    layui.use(['table', 'treetable','form', 'tableSelect', 'laydate'], function () {
        var $ = layui.jquery;
        var table = layui.table;
        var treetable = layui.treetable;
        var form=layui.form;
        var laydate = layui.laydate;
        var tableSelect = layui.tableSelect;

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
                { type: 'numbers' },                   
                { field: 'job_title', width: 250, title: '待办标题' },     
                //{ field: 'cus_name', width: 250, title: '客户' ,templet:function(t){
                //    if(t.customer)
                //    {
                //        return t.customer.cus_name;
                //    }
                //    return """";
                //}},    
                
                {
                    field: '优先级', width: 120, title: '优先级', align: ""center"", templet:function(t) {
                    switch (t.priority) {
                        case 1: return '<div style=""background:#FFF;Color:#000;"">低</div>';
                        case 2: return '<div style=""background:#0F0;Color:#000;"">中</div>';
                        case 3: return '<div style=""background:#F00;Color:#000;"">高</div>';
                        default: return """";
                    }
                    return """";
                }},   
                { field: 'executive_time', width: 180, title: '执行时间' },
                { field: 'create_time', width: 180, title: '创建时间' },
                { templet: '#auth-state', width: 200, align: 'center', title: '操作', fixed: 'right' }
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
                    return;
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
                            body.find(""#"" + val).val(value);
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
            }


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
                        body.find(""#customer_id"").val(edit.customer_id);
                        body.find(""#customer_name"").val(edit.customer ? edit.customer.cus_name : """");
                        body.find(""#contact_id"").val(edit.contact_id);
                        body.find(""#contact_name"").val(edit.contact ? edit.contact.C_name : """");
                        body.find(""#follow_aim_val"").val(edit.follow_aim_id);
                        body.find(""#follow_type_val"").val(edit.follow_type_id);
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
                            url: 'Save',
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
                    { field: 'name', width: 150, title: '员工姓名' },                    
                    { field: 'dep_name', width: 150, title: '部门' ,templet:function(t){
                        if(t.department)
                        {
                            return t.department.dep_name;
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

                $(""#emp_id"").val(ids.join(','));


            }
        })
    });
</script>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled in by injection before ExecuteAsync runs. The private setter
        /// keeps the page from replacing them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url builds links and resolves application-relative paths for this page. The script
        /// writes its URLs as plain strings instead, so relative ones such as Grid, Add, Save and
        /// Delete resolve in the browser against the page's own address.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        /// <summary>
        /// Component invokes view components by name or type and returns their HTML. The activator
        /// sets it per page instance, like the other injected properties.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        /// <summary>
        /// Json serializes a server-side value to JSON text that can be placed inside a script
        /// block.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Html is typed on dynamic because the page is a RazorPage&lt;dynamic&gt; and declares no
        /// model of its own. It is bound to this page's ViewContext before rendering starts.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
