#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using global::Microsoft.AspNetCore.Razor.TagHelpers;
    using global::Microsoft.AspNetCore.Mvc.Razor;
#nullable restore
#line (1,2)-(3,1) "Views\FinanceReceive\Index.cshtml"
 

#line default
#line hidden
    #nullable disable
    // The SHA-256 values fingerprint the view and the imports file this class renders. If either
    // file is edited without rebuilding, these no longer match, so the class and the markup can
    // drift apart.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"c3274971c14714142fef350d506726c52b6806faf454d406daeaa783bc0024cd", @"/Views/FinanceReceive/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/FinanceReceive/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_FinanceReceive_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// Holds the innermost open tag helper context; Begin and End replace it as scopes nest and
        /// close.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner serves every tag helper invocation on this page instance.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is built on first use rather than in a field initializer. It binds to
        /// this page's writing-scope methods, and C# field initializers cannot refer to instance
        /// members.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // One manager per page instance; every Begin/End pair on this page shares it.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// These attributes are static and shared by all renders. HtmlString writes the value
        /// as-is, without HTML encoding. The class value gives the search form layui's form and
        /// pane styling.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("layui-form layui-form-pane"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// action is passed through as a plain HTML attribute. With it present, adding asp-action,
        /// asp-controller or asp-route values to this form would make FormTagHelper refuse to
        /// override it.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("action", new global::Microsoft.AspNetCore.Html.HtmlString(""), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 1998
        /// <summary>
        /// Renders the whole page in one pass. The order of Write and WriteLiteral calls is the
        /// order of the HTML output.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line (1,2)-(3,1) "Views\FinanceReceive\Index.cshtml"
 

    // Set before any markup is written. This view never reads the entry again.
    ViewData["Title"] = "Index";

#line default
#line hidden
#nullable disable
            // WriteLiteral emits text without encoding, so the inline script and markup reach the
            // browser exactly as typed.
            WriteLiteral(@"


<div class=""layuimini-container"">
    <div class=""layuimini-main"">
        <fieldset class=""table-search-fieldset"">
            <legend>搜索信息</legend>
            <div style=""margin: 10px 10px 10px 10px"">
                ");
            // The id string begins with the same view hash as the checksum above, and it must stay
            // unique among the tag helper scopes of this page. The lambda is not run here; the
            // form's inner markup is only written when the content is requested further down.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "c3274971c14714142fef350d506726c52b6806faf454d406daeaa783bc0024cd4670", async() => {
                WriteLiteral(@"
                    <div class=""layui-form-item"">
                        <div class=""layui-inline"">
                            <label class=""layui-form-label"">客户</label>
                            <div class=""layui-input-inline"">
                                <input type=""text"" name=""cus_name"" id=""cus_name"" autocomplete=""off"" class=""layui-input"">
                            </div>
                        </div>

                        <div class=""layui-inline"">
                            <label class=""layui-form-label "" style=""padding-left:0px;"">收款人</label>
                            <div class=""layui-input-inline"">
                                <input type=""text"" name=""employee"" id=""employee"" placeholder=""收款人"" autocomplete=""off"" class=""layui-input"">
                                <input type=""text"" name=""emp_id"" id=""emp_id"" style=""display:none;"">
                            </div>
                        </div>
                        <div class=""layui-inline"">
                  ");
                // The literal is split at arbitrary points, sometimes in the middle of an element.
                // Only the joined text counts, so edit neighbouring pieces together.
                WriteLiteral(@"          <label class=""layui-form-label"">收款时间</label>
                            <div class=""layui-input-inline"" style=""width: 100px;"">
                                <input type=""text"" name=""date1"" id=""date1"" placeholder=""yyyy-MM-dd"" autocomplete=""off"" class=""layui-input"">
                            </div>
                            <div class=""layui-form-mid"">-</div>
                            <div class=""layui-input-inline"" style=""width: 100px;"">
                                <input type=""text"" name=""date2"" id=""date2"" placeholder=""yyyy-MM-dd"" autocomplete=""off"" class=""layui-input"">
                            </div>
                        </div>
                        <div class=""layui-inline"">
                            <button type=""submit"" class=""layui-btn layui-btn-primary"" lay-submit lay-filter=""data-search-btn"" id=""btn_serch""><i class=""layui-icon"">&#xE615;</i> 搜索</button>
                            <button type=""reset"" class=""layui-btn layui-btn-primary"" id=""btn_reset""><i class=""layui");
                // This piece completes the class name "layui-icon" begun in the previous literal.
                // Splitting or trimming either side breaks the reset button's icon.
                WriteLiteral(@"-icon"">&#xE615;</i> 重置</button>
                        </div>
                    </div>
                ");
            }
            );
            // A fresh FormTagHelper instance is created for each render; the field only keeps the
            // latest one.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // RenderAtEndOfFormTagHelper writes any hidden inputs queued during the form, such as
            // those for checkboxes, just before the closing tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Attributes are added after both helpers and before RunAsync, so the helpers see them
            // while processing.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // Runs every helper attached to this context against the same output.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no tag helper replaced the content, the form's inner markup comes from running
            // the lambda. Skipping this would emit an empty form.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the form's start tag, content and end tag as the helpers left them.
            Write(__tagHelperExecutionContext.Output);
            // End pops the form's scope and returns the enclosing context. For this top-level form
            // that leaves no active tag helper.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // This script looks elements up by id: #btn_serch, #emp_id, #date1, #date2 and
            // #employee are in the form above, and 'mainGrid4' is the table id. Renaming any of
            // them here or in the form breaks search, reload or the employee picker. f_reload
            // works by clicking the search button, so a delete or save reruns the current filter
            // and page. In Save, the submit listener is registered on the iframe's form before its
            // button is clicked; the reverse order would submit with nothing listening. The
            // employee picker writes names to #employee and comma-joined ids to the hidden
            // #emp_id, which the search then sends as a filter field.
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
                { field: 'Order', width: 250, title: '客户' ,fixed:'left',templet:function(t){
                    if(t.Order)
                    {
                        return $('<div>').text(t.Order.customer.cus_name).html();
                    }
                    return """";
                }},
                { field: 'Receive_num', width: 220, title: '收款单号' },
                { field: 'Receive_date', width: 120, title: '收款时间', templet:function(item) {
                    var value=item.Receive_date;
                    if (isNaN(value) && !isNaN(Date.parse(value))) {
                        value = value.replace(' 00:00:00', '');
                    }
                    return value;
            ");
            // This resumes inside the Receive_date templet function of the previous literal. The
            // two pieces form one script block and must stay balanced.
            WriteLiteral(@"    }},

                { field: 'pay_type_id', width: 120, title: '支付类别', templet:function(item) {
                    if (item.PayType)
                    {
                        return item.PayType.params_name;
                    }
                }},
                { field: 'Receive_amount', width: 100, title: '收款金额' ,align:'right'},
                { field: 'Payee', width: 150, title: '收款人' ,templet:function(t){
                    if(t.Payee)
                    {
                        return t.Payee.name;
                    }
                    return """";
                }},
                { field: 'create_time', width: 180, title: '创建时间' },
                { field: 'creater', width: 150, title: '创建人' ,templet:function(t){
                    if(t.creater)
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
                        body.find(""#order"").val(data.Order ? data.Order.Serialnumber : """");
                        body.find(""#Pay_type_val"").val(data.Pay_type_id);
                        body.find(""#Payeer"").val(data.Payee ? data.Payee.name : """");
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
                        //body.find(""#customer_val"").val(edit.customer_id);
                        //body.find(""#customer_name"").val(edit.customer.cus_name);
                        body.find(""#order"").val(edit.Order ? edit.Order.Serialnumber : """");
                        body.find(""#Pay_type_val"").val(edit.Pay_type_id);
                        body.find(""#Payeer"").val(edit.Payee ? edit.Payee.name : """");
                    }
                },
                yes: function (index, layero) {
                    //var res = window[""layui-layer-iframe"" + index].f_save();
                    //var res = window[""layui-layer-iframe"" + index].callbackdata();
                    ////打印返回的值，看是否有我们想返回的值。
                    //console.log(res);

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
        /// The RazorInject properties are filled in when the page is activated, before ExecuteAsync
        /// runs. They have private setters, so nothing outside the page reassigns them.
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
    }
}
#pragma warning restore 1591
