/*
 * Renders the sales-contract list page: a search form, a data table and the browser script that
 * drives both. ExecuteAsync writes the markup and script as literal text in document order. The
 * only part processed on the server is the search form, which goes through two form tag helpers
 * using the lazily built scope manager and the shared execution-context field before its output is
 * written. In the browser, the table loads rows from the relative 'Grid' URL, while the toolbar
 * and row buttons open the 'Add' page in an iframe dialog or post to 'Delete'. The dialog's
 * confirm button posts to 'Save', and the employee box is filled from a picker backed by
 * '/HrEmployee/grid'.
 */
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Net.Http;
    using System.Security.Claims;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Antiforgery;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Http.Features;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Primitives;
    using VALRINOR.Core.Models;
    using VALRINOR.Core.View;
    using VALRINOR.Core.View.Helper;

    /// <summary>
    /// The two SHA-256 attributes tie this class to the Index view and the shared imports file, and
    /// the Identifier metadata registers it under /Views/SaleContract/Index.cshtml, the path view
    /// lookup uses to find it. CreateNewOnMetadataUpdate asks the runtime to build a new type on a
    /// metadata update rather than patching this one.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"f4fdf7da02cebba1f4ec72630f7c7d49986eea6aecd6776e97a2fec659c42220", @"/Views/SaleContract/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/SaleContract/Index.cshtml")]
    [System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_SaleContract_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Holds the context of the tag helper element being processed. Begin sets it and End
        /// replaces it, so every Add and AddHtmlAttribute call between them applies to the search
        /// form.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the scope manager below; it stays null until the first read so the
        /// manager is only built when a tag helper element is rendered.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Lazily creates the scope manager on first use and returns the same instance afterwards
        /// for this page object.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // The page's own writing-scope methods are passed in so that a tag helper's
                    // child content is captured into a buffer instead of going straight to the
                    // response.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Handles the form element; CreateTagHelper builds a fresh instance for each render and
        /// activates it with this page's context.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        /// <summary>
        /// Runs on the same form element and writes any content queued for the end of the form just
        /// before its closing tag.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole page in order: literal markup, then the form through its tag helpers,
        /// then the rest of the markup and the script. The form must be closed with End before
        /// later literals are written so they land outside its scope.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Stores the page title under the "Title" key of ViewData, the value a layout can read
            // for the title element.
            ViewData["Title"] = "Index";
            // Opens the container and the search fieldset; its legend reads "search info".
            WriteLiteral("\r\n\r\n\r\n<div class=\"layuimini-container\">\r\n    <div class=\"layuimini-main\">\r\n        <fieldset class=\"table-search-fieldset\">\r\n            <legend>搜索信息</legend>\r\n            <div style=\"margin: 10px 10px 10px 10px\">\r\n                ");
            // Begins the form scope in StartTagAndEndTag mode with a unique id for this element.
            // The lambda is the form's child content and runs only when the output asks for it,
            // through SetOutputContentAsync below.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "f4fdf7da02cebba1f4ec72630f7c7d49986eea6aecd6776e97a2fec659c422204656", async() => {
                // The search inputs' name attributes become the keys of data.field in the search
                // handler, and those keys are sent unchanged as query parameters when the table
                // reloads from Grid.
                WriteLiteral(@"
                    <div class=""layui-form-item"">
                        <div class=""layui-inline"">
                            <label class=""layui-form-label"">客户</label>
                            <div class=""layui-input-inline"">
                                <input type=""text"" name=""cus_name"" id=""cus_name"" autocomplete=""off"" class=""layui-input"">
                            </div>
                        </div>
                        <div class=""layui-inline"">
                            <label class=""layui-form-label"">合同名字</label>
                            <div class=""layui-input-inline"">
                                <input type=""text"" name=""Contract_name"" id=""Contract_name"" autocomplete=""off"" class=""layui-input"">
                            </div>
                        </div>
                        <div class=""layui-inline"">
                            <label class=""layui-form-label "" style=""padding-left:0px;"">签约人</label>
                            <div class=""layui-input-inl");
                // The visible employee box shows the picked name(s), while the hidden emp_id box
                // receives the matching id(s) from the picker's done callback. Both are plain text
                // inputs, so the reset button clears both.
                WriteLiteral(@"ine"">
                                <input type=""text"" name=""employee"" id=""employee"" placeholder=""签约人"" autocomplete=""off"" class=""layui-input"">
                                <input type=""text"" name=""emp_id"" id=""emp_id"" style=""display:none;"">
                            </div>
                        </div>
                        
                        <div class=""layui-inline"">
                            <label class=""layui-form-label"">合同时间</label>
                            <div class=""layui-input-inline"" style=""width: 100px;"">
                                <input type=""text"" name=""date1"" id=""date1"" placeholder=""yyyy-MM-dd"" autocomplete=""off"" class=""layui-input"">
                            </div>
                            <div class=""layui-form-mid"">-</div>
                            <div class=""layui-input-inline"" style=""width: 100px;"">
                                <input type=""text"" name=""date2"" id=""date2"" placeholder=""yyyy-MM-dd"" autocomplete=""off"" class=""layui-input"">
     ");
                // The submit button carries lay-filter data-search-btn, which routes its click to
                // form.on('submit(data-search-btn)'). Its id btn_serch is what f_reload clicks to
                // refresh the table.
                WriteLiteral(@"                       </div>
                        </div>
                        <div class=""layui-inline"">
                            <button type=""submit"" class=""layui-btn layui-btn-primary"" lay-submit lay-filter=""data-search-btn"" id=""btn_serch""><i class=""layui-icon"">&#xe615;</i> 搜 索</button>
                            <button type=""reset"" class=""layui-btn layui-btn-primary"" id=""btn_reset""><i class=""layui-icon"">&#xe615;</i> 重置</button>
                        </div>
                    </div>
                ");
            }
            );
            // Both form helpers are created and attached to the current context before RunAsync,
            // since the runner only processes helpers already added.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // Attached after the form helper on the same element, so both see the same output
            // object.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The class and action attributes are static shared instances added as plain HTML
            // attributes, so they pass through to the rendered form tag and the helpers can see
            // them.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // Runs each attached helper's initialization and processing against the form's output.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, the child lambda is run and its buffered markup
            // becomes the form body; without this step the search inputs would not appear.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form, meaning the start tag with its attributes, the body, any
            // end-of-form content and the closing tag.
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope and restores the previous context, so later code does not act on
            // the form.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Adds the toolbar template with the add button, the table element whose lay-filter
            // currentTableFilter links it to the toolbar and row listeners, and the row-action
            // template that raises the info, edit and del events. The script then loads the layui
            // modules it needs.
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
    layui.use(['table', 'treetable','form', 'laydate', 'tableSelect'], function () {
        var $ = layui.jquery;
        var table = layui.table;
        var treetable = layui.treetable;
        var form=layui.form;
        var laydate = layui.laydate;
        var tableSelect = layui.tableSelect;

        // ");
            // A loading indicator is shown before the table renders and closed in its done
            // callback. The customer column escapes cus_name through jQuery's text-then-html, so
            // markup in a name is shown as text. The date templets strip only the exact "
            // 00:00:00" suffix, so a value with a time of "08:30:00" keeps its time. In the
            // options object, page appears twice and the later page: true takes effect, with 15
            // rows per page chosen from the limits list.
            WriteLiteral(@"渲染表格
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
                { field: 'cus_name', width: 250, title: '客户' ,fixed:'left',templet:function(t){
                    if(t.customer)
                    {
                        return $('<div>').text(t.customer.cus_name).html();
                    }
                    return """";
                }},
                { field: 'Serialnumber', width: 120, title: '合同编号' },
                { field: 'Contract_name', width: 120, title: '合同名字' },
                { field: 'Start_date', width: 120, title: '开始时间', templet:function(item) {
                    var value=item.Start_date;
                    if (isNaN(value) && !isNaN(Date.parse(value))) {
                        value = value.replace(' 00:00:00', '');
");
            // End and sign dates follow the same trimming rule as the start date. The contract
            // amount is right-aligned, and create_time is shown as received, with no trimming.
            WriteLiteral(@"                    }
                    return value;
                }},
                { field: 'End_date', width: 120, title: '结束时间', templet:function(item) {
                    var value=item.End_date;
                    if (isNaN(value) && !isNaN(Date.parse(value))) {
                        value = value.replace(' 00:00:00', '');
                    }
                    return value;
                }},
                { field: 'Sign_date', width: 120, title: '签订时间', templet:function(item) {
                    var value=item.Sign_date;
                    if (isNaN(value) && !isNaN(Date.parse(value))) {
                        value = value.replace(' 00:00:00', '');
                    }
                    return value;
                }},
                { field: 'Contract_amount', width: 100, title: '合同金额' ,align:'right'},
                { field: 'create_time', width: 180, title: '创建时间' },
                { field: 'Creater', width: 150, title: '创建人' ,templet:function(t){
");
            // The creator column reads name from the nested creater object and shows an empty cell
            // when the row has none. The action column is pinned right and renders the auth-state
            // buttons. The toolbar listener only acts on the add event, which opens the dialog
            // with no row.
            WriteLiteral(@"                    if(t.creater)
                    {
                        return t.creater.name;
                    }
                    return """";
                }},
                { templet: '#auth-state', width: 200, align: 'center', fixed: ""right"", title: '操作',fixed:'right' }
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
        });



        //监听工具条
        table.on('tool(currentTableFilter)', function (obj) {
            var data = obj.data;
            var layEvent = obj.event;

            if (layEvent === 'del') {
                layer.confirm('确定删除？', { icon: 3, title: '提示信息'");
            // Delete runs only after the confirm dialog's OK, which passes the row id to del and
            // then closes the confirm. Edit returns without opening anything when the row's isMenu
            // equals 1, otherwise it passes the row to add. Info opens the read-only view with a
            // single close button.
            WriteLiteral(@" }, function (index) {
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
                content: ""Add?view=1&id=""+data.id,
                btn: ['关闭'],
                success: function (layero, index) {
                    var iframe = window[""layui-layer-iframe"" + index];
                    var body = layui.layer.getChildFrame('body', index);
                    if (data) {
                  ");
            // Every field of the row is copied into the dialog element whose id matches the key. A
            // non-numeric string that parses as a date has " 00:00:00" removed, so "yyyy-MM-dd
            // 00:00:00" shows as "yyyy-MM-dd", while numbers pass through unchanged. The lines
            // after the loop read data.customer.cus_name and data.employee.name, or leave the box
            // empty when the row has no such object.
            WriteLiteral(@"      for (var val in data) {
                            var value = data[val];
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                            body.find(""#"" + val).val(value);
                        }
                        body.find(""#customer_val"").val(data.customer_id);
                        body.find(""#customer_name"").val(data.customer ? data.customer.cus_name : """");
                        body.find(""#pay_type_val"").val(data.pay_type_id);
                        body.find(""#Order_status_val"").val(data.Order_status_id);
                        body.find(""#employee"").val(data.employee ? data.employee.name : """");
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
              ");
            // Posts the id to the relative Delete URL. A code of 0 refreshes the table through the
            // search button, and any other code shows the server's msg. An HTTP failure shows the
            // status, readyState and textStatus joined by "|". In add, the title is "添加" (add)
            // without a row and "编辑" (edit) with one.
            WriteLiteral(@"  url: ""Delete"",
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
         ");
            // Add and edit share the Add page. For add the id is empty, giving "Add?id=", while
            // view mode in info() adds view=1. When editing, the same field copy and date trimming
            // as info() apply, with the same empty boxes for a missing customer or employee.
            WriteLiteral(@"       anim: 1,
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
                        body.find(""#customer_val"").val(edit.customer_id);
                        body.find(""#customer_name"").val(edit.customer ? edit.customer.cus_name : """");
                        body.find(""#pay_type_val"").val(edit.pay_type_id);
                        b");
            // The confirm button does not post directly. It locates the dialog's hidden submit
            // button LAY-user-front-submit, registers a submit listener on the dialog's own layui
            // form, and then clicks that button, so the dialog's field validation runs first and
            // the listener only receives fields that pass.
            WriteLiteral(@"ody.find(""#Order_status_val"").val(edit.Order_status_id);
                        body.find(""#employee"").val(edit.employee ? edit.employee.name : """");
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
                    var body = layui.layer.getChildFrame('body', index);

                    //监听提交
                    iframeWindow.layui.form.on('submit(' + submitID + ')', function (data) {
                        var field = data.field; //获取提交的字段

                 ");
            // A non-zero code shows the server's msg and leaves the dialog open. Otherwise the Save
            // response's msg is written into the dialog's #id field before the upload step runs,
            // so a new contract carries its saved id from then on. If the dialog's f_list()
            // reports pending files, f_upload() runs and the dialog stays open; otherwise it
            // closes and the grid reloads.
            WriteLiteral(@"       console.log(data.field);

                        //layer.close(index); //关闭弹层

                        $.ajax({
                            type: 'POST',
                            url: 'Save',
                            data: data.field,
                            dataType: ""json"",
                            success: function (res) {//res为相应体,function为回调函数
                                if (res.code != 0) {
                                    layer.alert(res.msg, { icon: 5 });
                                    return;
                                }
                                body.find(""#id"").val(res.msg);

                                var uplist = window[""layui-layer-iframe"" + index].f_list()

                                if (uplist > 0) {

                                    window[""layui-layer-iframe"" + index].f_upload();
                                }
                                else {
                                    layer.close(index); //关闭弹层
                                    f_reload();
                                }
                            },
                            error: function (XMLHttpRequest, textStatus, errorThrown) {
");
            // Clicking the dialog's submit button starts the validate-then-save sequence set up
            // above, and the second button closes the dialog without saving. f_reload ignores its
            // argument and clicks the search button, so a refresh keeps the current filters. The
            // search handler takes the page number from the pager's jump box, falling back to 1
            // when it is empty, then reloads mainGrid4 with the form fields as where-parameters.
            // Returning false stops the browser from submitting the form itself.
            WriteLiteral(@"                                layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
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
      ");
            // Attaches click-triggered date pickers to the two range boxes, then turns the
            // employee box into a table picker. The picker lists employees from /HrEmployee/grid
            // with a radio column, and checkedKey 'id' matches the current choice by id.
            WriteLiteral(@"          }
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
                    { field: 'position_name', width: 150, title: '职务' ,");
            // The department and position columns show an empty cell when the nested object is
            // missing. In done, the names of the picked rows go into the visible box and their ids
            // into emp_id, each joined with commas, so a single radio pick yields one plain name
            // and one id.
            WriteLiteral(@"templet:function(t){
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
        /// Injected services are set by the page activator when the page is created. default! only
        /// satisfies nullable checks until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Builds URLs for the page; the markup shown uses fixed relative paths instead.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Typed to dynamic, matching the page's model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
        /// <summary>
        /// One runner per page instance executes the tag helpers attached to each context.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Static and shared across all renders: the form gets the layui-form and layui-form-pane
        /// classes, which layui uses for styling and for its submit listeners.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form layui-form-pane"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Static empty action attribute written as-is on the form tag.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("action", new global::Microsoft.AspNetCore.Html.HtmlString(""), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
    }
}
#pragma warning restore 1591
