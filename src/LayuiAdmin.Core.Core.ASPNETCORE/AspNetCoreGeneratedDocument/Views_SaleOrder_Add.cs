/*
 * Renders the sale-order entry page and the browser script that drives it. ExecuteAsync writes
 * hidden inputs filled from ViewData, an order header form, two selects seeded with a blank
 * option, and a product detail table. The inline script then sets up pickers for the customer, the
 * employee and products, fills the payment-type and order-status selects from /SysParam/Combo, and
 * loads existing detail rows from /SaleOrderDetail/grid. The product picker, row events and f_save
 * all work on the shared table.cache[layTableId] and on tableIns, so they depend on the detail
 * table having been rendered first. f_save turns those rows into JSON in the hidden T_data field.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Linq;
    using global::System.Security.Claims;
    using global::System.Text.Encodings.Web;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore;
    using global::Microsoft.AspNetCore.Builder;
    using global::Microsoft.AspNetCore.Cors;
    using global::Microsoft.AspNetCore.Hosting;
    using global::Microsoft.AspNetCore.Http;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    #nullable restore
using VALRINOR.Core.View.Models;
#line default
#line hidden
    #nullable disable
    #nullable restore
using VALRINOR.Core.View.HelperRequest.siweiuse;

#line default
#line hidden
    #nullable disable
    using Microsoft.AspNetCore.Razor.TagHelpers;
#nullable restore
using VALRINOR.Core.Common.Enums;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Each checksum attribute pairs a view source path with a SHA-256 hash, and the identifier
    /// attribute names the view path this class is registered under.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"30a72485b392c4d007bb4e12e75c8df34e2786b9c5fbd1c4881e7c88954846db", @"/Views/SaleOrder/Add.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/SaleOrder/Add.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_SaleOrder_Add : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// A single static value="" attribute is shared by both option elements below, and it is
        /// written with double quotes.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context of the tag currently being processed, and it is reassigned at each
        /// Begin/End pair. Each option is finished and written before the next Begin, so one field
        /// is enough.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Stays null until the scope manager is first needed.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager on first use and reuses it after that. It is wired to the
        /// page's start/end writing-scope methods so that tag helper child content is buffered and
        /// not written straight to the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // Lazy creation means the first Begin call builds the manager, and every later
                // call gets the same instance with its stack of open contexts.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Each option gets a fresh helper from CreateTagHelper, and this field only holds the
        /// latest one.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #line hidden
        /// <summary>
        /// Runs the helpers registered in an execution context against that tag's output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// This property and the four after it are assigned by the view activator before
        /// ExecuteAsync runs. Only Html is used below, to render the hidden fields.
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
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order: style, form container, hidden fields, header inputs,
        /// the two option tags, the detail table markup and then the script. The two option blocks
        /// must each open with Begin and close with End so that the scope stack stays balanced.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Sets the page title in ViewData, where a layout can read it.
            ViewData["Title"] = "Add";
            // The styles keep the select title text at 38px line height and let the layer content
            // overflow. Without the overflow rule, the picker dropdowns opened inside a layer
            // popup would be clipped.
            WriteLiteral("\r\n<style type=\"text/css\">\r\n    .downpanel .layui-select-title span {\r\n        line-height: 38px;\r\n    }\r\n\r\n    /*继承父类颜色*/\r\n    .downpanel dl dd:hover {\r\n        background-color: inherit;\r\n    }\r\n\r\n    #treeclass {\r\n        width: 190px;\r\n    }\r\n\r\n    body .layui-layer-content {\r\n        overflow: visible;\r\n    }\r\n\r\n    #toolbar {\r\n        padding: 5px 0;\r\n    }\r\n</style>\r\n\r\n\r\n<div class=\"layui-form layui-form-pane\"");
            // No values are written between the prefix and the suffix, so the form container gets
            // an empty action attribute.
            BeginWriteAttribute("action", " action=\"", 458, "\"", 467, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n    ");
#nullable restore
// Html.Hidden with only a name renders a hidden input whose value is looked up by that name in
// ModelState and ViewData. When nothing matches, the value is empty.
Write(Html.Hidden("id"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
// The script checks this value on load. When it is non-empty, the customer name box becomes
// read-only and the customer picker is not attached.
Write(Html.Hidden("customer_id"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
Write(Html.Hidden("emp_id"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
// pay_type_val and Order_status_val carry ids that the script selects once the matching combo has
// loaded. For example, pay_type_val 3 clicks the dropdown entry whose lay-value is 3.
Write(Html.Hidden("pay_type_val"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
Write(Html.Hidden("Order_status_val"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
// T_data is empty when the page is rendered. f_save fills it with the detail rows as JSON.
Write(Html.Hidden("T_data"));

#line default
#line hidden
#nullable disable
            // Writes the header inputs. The amount fields are number inputs that start at 0, and
            // lay-verify="required" marks the fields that layui form validation checks.
            WriteLiteral("\r\n\r\n\r\n    <div class=\"layui-card\">\r\n        <div class=\"layui-card-header\">订单信息</div>\r\n        <div class=\"layui-card-body\">\r\n            <div class=\"layui-form-item\">\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">客户</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"customer_name\" id=\"customer_name\" placeholder=\"客户\" lay-verify=\"required\" autocomplete=\"off\" class=\"layui-input\">\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">成交时间</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"Order_date\" id=\"Order_date\" placeholder=\"成交时间\" autocomplete=\"off\" lay-verify=\"required\" class=\"layui-input\">\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui");
            WriteLiteral("-inline\">\r\n                    <label class=\"layui-form-label required\">订单金额</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"number\" name=\"Order_amount\" id=\"Order_amount\" autocomplete=\"off\" placeholder=\"订单金额\" class=\"layui-input\" lay-verify=\"required\" value=\"0\">\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\">优惠金额</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"number\" name=\"discount_amount\" id=\"discount_amount\" autocomplete=\"off\" placeholder=\"优惠金额\" class=\"layui-input\" lay-verify=\"required\" value=\"0\">\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\">实际金额</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"number\" name=\"total_amount\" id=\"total_amo");
            WriteLiteral("unt\" autocomplete=\"off\" placeholder=\"实际金额\" class=\"layui-input\" lay-verify=\"required\" value=\"0\">\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">订单状态</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <select id=\"Order_status_id\" name=\"Order_status_id\" autocomplete=\"off\" lay-verify=\"required\" class=\"layui-input\">\r\n                            ");
            // Opens a tag helper scope for an option element with a start and end tag. The content
            // delegate returns at once because the option has no body.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "30a72485b392c4d007bb4e12e75c8df34e2786b9c5fbd1c4881e7c88954846db8681", async() => {
                return;
            }
            );
            // A new OptionTagHelper instance is registered on this context, so no state carries
            // over from another option.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // Copies the shared empty value onto the helper and also adds it as an output
            // attribute, so the rendered option keeps value="".
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // Runs the helper. Output is built from the tag name and attributes gathered above.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When no helper has replaced the content, the empty child content is run to fill the
            // output before it is written.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End pops this option's context and restores the enclosing one. Without it, the next
            // Begin would nest inside this option.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // This blank option is only a placeholder. The pay_type combo request later clears the
            // select and rebuilds all its options.
            WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">支付方式</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <select id=\"pay_type_id\" name=\"pay_type_id\" autocomplete=\"off\" lay-verify=\"required\" class=\"layui-input\">\r\n                            ");
            // Same sequence as the order-status option above, using the same empty value attribute
            // but a different scope id.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "30a72485b392c4d007bb4e12e75c8df34e2786b9c5fbd1c4881e7c88954846db10285", async() => {
                return;
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The hidden submit button carries lay-filter LAY-user-front-submit and an id, so code
            // outside this markup can trigger layui form validation and submit by clicking it.
            WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">成交人员</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"employee\" id=\"employee\" placeholder=\"成交人员\" lay-verify=\"required\" autocomplete=\"off\" class=\"layui-input\">\r\n                    </div>\r\n                </div>\r\n\r\n\r\n            </div>\r\n\r\n            <div class=\"layui-form-item\">\r\n                <label class=\"layui-form-label \">备注</label>\r\n                <div class=\"layui-input-block\">\r\n                    <input type=\"text\" name=\"Remarks\" id=\"Remarks\" placeholder=\"备注\" autocomplete=\"off\" class=\"layui-input\">\r\n                </div>\r\n            </div>\r\n\r\n            \r\n\r\n            <div class=\"layui-form-item layui-hide\">\r\n                <input type=\"button\" lay-submit lay-filter=\"LAY-user-front-submit\" id=\"LAY-user-front-submit\"");
            // Writes the detail table container and the toolbar's AddRow button, then opens the
            // script. id and f_save are declared outside layui.use so code outside the callback
            // can reach them. Everything else lives inside the callback once the listed modules
            // have loaded.
            WriteLiteral(" value=\"确认\">\r\n            </div>\r\n\r\n\r\n        </div>\r\n    </div>\r\n</div>\r\n<div class=\"layui-card\">\r\n                <div class=\"layui-card-body layui-text\">\r\n                    <div id=\"toolbar\">\r\n                        <div>\r\n                            <button type=\"button\" class=\"layui-btn layui-btn-sm\" title=\"添加产品\" id=\"AddRow\">\r\n                                <i class=\"layui-icon layui-icon-add-1\"></i> 添加产品\r\n                            </button>\r\n                        </div>\r\n                    </div>\r\n                    <div id=\"tableRes\" class=\"table-overlay\">\r\n                        <table id=\"dataTable\" lay-filter=\"dataTable\" class=\"layui-hide\"></table>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n<script>\r\n    var id = null;\r\n    var f_save;\r\n    layui.use(['tree', 'form', 'layer', 'tableSelect', 'table',  'laydate'], function () {\r\n        var form = layui.form,\r\n            tree = layui.tree,\r\n            layer = layui.layer,\r\n            $ = layui.$;\r\n          ");
            // escapeHtml turns null or undefined into an empty string. It replaces & first so the
            // entities added afterwards are not escaped twice. For example, a<b & "c" becomes
            // a&lt;b &amp; &quot;c&quot;. Every server value put into templet HTML or option
            // markup goes through it. The customer picker only attaches when customer_id is empty
            // and lists /Customer/grid rows in a radio, single-select column.
            WriteLiteral(@"  var table=layui.table;
        var laydate = layui.laydate;
        var numberInput = layui.numberInput;
        var tableSelect = layui.tableSelect;

        function escapeHtml(s) {
            if (s == null) return '';
            return String(s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/""/g, '&quot;').replace(/'/g, '&#39;');
        }

        laydate.render({
            elem: '#Order_date' //指定元素
            , trigger: 'click'
        });
        if($(""#customer_id"").val())
        {
            $(""#customer_name"").addClass(""layui-disabled"").attr(""readonly"",true);
        }
        else
        {
        tableSelect.render({
            elem: '#customer_name',
            checkedKey: 'id',
            table: {
                url: '/Customer/grid',
                cols: [[
                    { type: 'radio' },
                    { field: 'cus_name', width: 250, title: '客户姓名', templet:function(t){ return escapeHtml(t.cus_name); } },
                    { field: 'isPrivate', width: 80, title: '类型' ,align:""center"",templet:function(t){
                        switch(t.isPrivate)
                        {
                            case 1:return '<div style=""background:#F00;Color:#FFF;"">公客</div>';
                    ");
            // The isPrivate column maps 1 to a red badge and 0 to a green badge, and any other
            // value to empty text. Phone and employee cells escape their values. An employee with
            // a department is shown as the department name in brackets followed by the employee
            // name.
            WriteLiteral(@"        case 0:return '<div style=""background:#0F0;Color:#000;"">私客</div>';
                            default:return """";
                        }
                    } },
                    {
                    field: 'cus_tel', width: 150, title: '电话', templet:function(item) {
                        var html = ""<i class='fa fa-phone'></i>"";
                        if (item.cus_tel)
                            html += escapeHtml(item.cus_tel);

                        return html;
                    }},
                    { field: 'employee', width: 150, title: '员工' ,templet:function(t){
                        if(t.Employee)
                        {
                            if(t.Employee.department)
                            {
                                return ""【"" + escapeHtml(t.Employee.department.dep_name) + ""】"" + escapeHtml(t.Employee.name);
                            }
                            return escapeHtml(t.Employee.name);
                        }
                        return """";
                   ");
            // When a customer is picked, names are joined with commas into the visible box and ids
            // into customer_id. With radio selection that is usually a single id. The employee
            // picker then works the same way against /HrEmployee/grid.
            WriteLiteral(@" }},

                ]]
            },
            done: function (elem, data) {
                var NEWJSON = [];
                var ids = [];

                layui.each(data.data, function (index, item) {
                    NEWJSON.push(item.cus_name);
                    ids.push(item.id);
                })
                elem.val(NEWJSON.join("",""))

                $(""#customer_id"").val(ids.join(','));


            }
        })
        }

        tableSelect.render({
            elem: '#employee',
            checkedKey: 'id',
            table: {
                url: '/HrEmployee/grid',
                cols: [[
                    { type: 'radio' },
                    { field: 'name', width: 150, title: '员工姓名', templet:function(t){ return escapeHtml(t.name); } },
                    { field: 'dep_name', width: 150, title: '部门' ,templet:function(t){
                        if(t.department)
                        {
                            return escapeHtml(t.department.dep_name);
                        }
                ");
            // Department and position cells fall back to empty text when the nested object is
            // absent. When an employee is chosen, the ids go into emp_id. The first combo request
            // posts type pay_type to /SysParam/Combo.
            WriteLiteral(@"        return """";
                    }},
                    { field: 'position_name', width: 150, title: '职务' ,templet:function(t){
                        if(t.position)
                        {
                            return escapeHtml(t.position.position_name);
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

        //下拉
        $.ajax({
            url: ""/SysParam/Combo"",
            data:{type:'pay_type'},
            type: ""post"",
            dataType: ""json"",
            success: function (data) {
              ");
            // The pay_type handler clears the select, adds an empty choice, and then adds one
            // escaped option per row using its id and params_name. The preselect click is delayed
            // by 50 ms because the dd entries it looks for are only created by
            // form.render("select"), which runs after the timeout is scheduled. The order_status
            // request follows the same pattern.
            WriteLiteral(@"  var data=data.data;
                var category = $('#pay_type_id');
                category.html("""");
                category.append('<option value="""">请选择</option>');
                for (var i = 0; i < data.length; i++) {

                    console.log(data[i]);
                    category.append(""<option value='"" + escapeHtml(data[i][""id""]) + ""'>"" + escapeHtml(data[i][""params_name""]) + ""</option>"");
                }
                if ($(""#pay_type_val"").val()) {
                    setTimeout(function () {
                        var select = 'dd[lay-value=' + $(""#pay_type_val"").val() + ']';
                        $(category).siblings(""div.layui-form-select"").find('dl').find(select).click();
                        $(""#data-search-btn"").click();
                    }, 50)
                }

                form.render(""select"");
            },
        });

        //下拉
        $.ajax({
            url: ""/SysParam/Combo"",
            data:{type:'order_status'},
            type: ""post"",
       ");
            // Builds the Order_status_id options and preselects Order_status_val in the same way
            // as the payment type. form.render redraws the layui select so the new options show
            // up.
            WriteLiteral(@"     dataType: ""json"",
            success: function (data) {
                var data=data.data;
                var category = $('#Order_status_id');
                category.html("""");
                category.append('<option value="""">请选择</option>');
                for (var i = 0; i < data.length; i++) {

                    console.log(data[i]);
                    category.append(""<option value='"" + escapeHtml(data[i][""id""]) + ""'>"" + escapeHtml(data[i][""params_name""]) + ""</option>"");
                }
                if ($(""#Order_status_val"").val()) {
                    setTimeout(function () {
                        var select = 'dd[lay-value=' + $(""#Order_status_val"").val() + ']';
                        $(category).siblings(""div.layui-form-select"").find('dl').find(select).click();
                        $(""#data-search-btn"").click();
                    }, 50)
                }

                form.render(""select"");
            },
        });

        ///////////////////////////
    tableSelect.r");
            // Clicking AddRow opens a multi-select product picker over /Product/grid. In done,
            // layTableId and tableIns are read when a selection is made, not when the picker is
            // set up. By then the var hoisting has been resolved and the detail grid must have
            // loaded.
            WriteLiteral(@"ender({
        elem: '#AddRow',
        checkedKey: 'id',
        table: {
            url: '/Product/grid',
            cols: [[
                { type: 'checkbox' },
                { type: 'numbers' },
                { field: 'product_name', width: 200, title: '产品名称', templet:function(t){ return escapeHtml(t.product_name); } },
                { field: 'product_category', width: 200, title: '产品类别', templet:function(t){ return escapeHtml(t.product_category); } },
                { field: 'price', width: 200, title: '价格' }
            ]]
        },
        done: function (elem, data) {
            //if (data.data.length > 3) {
            //    layer.alert(""最多3人！"");
            //    return;
            //}

            var NEWJSON = [];
            var ids = [];

            console.log(data.data);

            layui.each(data.data, function (index, item) {
                NEWJSON.push(item.mobile)
                ids.push(item.id);
            })
            elem.val(NEWJSON.join("",""))

            //$(""#T_member_ids"").val(ids.join(','));

            var oldData = table.cache[layTableId];
 ");
            // A selected product is skipped when any cached row already has that product_id. A new
            // row starts with quantity 1 and amount equal to its price. For example, with product
            // 7 cached and products 7 and 9 selected, only 9 is pushed onto the cache array.
            WriteLiteral(@"           var SelectData = data.data;

            //var newRow = { tempId: new Date().valueOf(),  price: '120', canbook: 0, start_time: t2, end_time: t2 };

            for (var i = 0; i < SelectData.length; i++) {
                var canadd = 1;
                for (var j = 0; j < oldData.length; j++) {
                    if (oldData[j].product_id == SelectData[i].id) {
                        canadd = 0;
                        continue;
                    }
                }
                if (canadd) {
                    var newData = {};
                    newData.product_id = SelectData[i].id;
                    newData.product_name = SelectData[i].product_name;
                    newData.price = SelectData[i].price;
                    newData.quantity = 1;
                    newData.amount = SelectData[i].price;
                    oldData.push(newData);
                }
            }
            console.log(22)
            console.log(JSON.stringify(table.cache[layTa");
            // The cache array is changed in place and then passed back through reload so the grid
            // redraws. viewObj.tbData starts with a sample row, which the table's done callback
            // replaces. The detail rows are requested with the page's id query value in the URL.
            WriteLiteral(@"bleId]));
            //if (oldData.length > 3) {
            //    layer.alert(""最多3人！"");
            //    return;
            //}
            // oldData.push(data.data);
            tableIns.reload({
                data: oldData
            });
        }
    })




    //准备视图对象
    window.viewObj = {
        tbData: [{
            tempId: new Date().valueOf(),
            price: '120',
            start_time: '08:00',
            end_time: '08:30',
            canbook: 0
        }]
    };




    var tbWidth = $(""#tableRes"").width();
    var layTableId = ""layTable"";
    var tableIns;
    $.ajax({
        url: '/SaleOrderDetail/grid?id='+getparastr(""id""),
        type: ""post"",
        //data: { id: getparastr(""id"") },
        dataType: ""json"",
        success: function (data) {
            //数据表格实例化

            tableIns = table.render({
                elem: '#dataTable',
                id: layTableId,
                data: data.data,
                width: tbWi");
            // The grid shows all rows on one unpaged table sized to the container's width. The
            // product cell prefers a nested Product.product_name and falls back to a flat
            // product_name. That covers both loaded rows and rows added by the picker.
            WriteLiteral(@"dth,
                page: false,
                loading: true,
                even: false, //不开启隔行背景
                cols: [[
                    { title: '序号', type: 'numbers' },
                    { field: 'product_name', title: '产品', width: 120,templet:function(t){
                        if(t.Product)
                        {
                            return escapeHtml(t.Product.product_name);
                        }
                        return escapeHtml(t.product_name);
                    } },
                    { field: 'price', title: '单价', width: 120 },
                    { field: 'quantity', title: '数量', width: 120, event: ""UpdateQuantity"" },
                    { field: 'amount', title: '总价', width: 120 },
                    {
                        field: 'tempId', title: '操作', templet: function (d) {
                            return '<a class=""layui-btn layui-btn-xs layui-btn-danger"" lay-event=""del"" lay-id=""' + d.tempId + '""><i class=""layui-icon layui-icon-delete""></i>移除</a>';
     ");
            // The remove link raises the del tool event. After the first render, the logs print
            // the cache that every later operation reads and writes. addRow copies the last row's
            // end_time into both time fields of the new row, or uses 08:00 when it is empty.
            // tempId comes from the current millisecond timestamp.
            WriteLiteral(@"                   }
                    }
                ]],
                done: function (res, curr, count) {
                    viewObj.tbData = res.data;
                }
            });
            console.log(222)
            console.log(JSON.stringify(table.cache[layTableId]));
        },
    });



    //定义事件集合
    var active = {
        addRow: function () {	//添加一行
            var oldData = table.cache[layTableId];
            console.log(1);
            console.log(oldData);
            //alert(oldData[oldData.length-1].t2);
            var t2 = """";
            if (oldData.length > 0) {
                t2 = oldData[oldData.length - 1].end_time;
            }
            if (!t2) {
                t2 = ""08:00"";
            }
            console.log(2);
            var newRow = { tempId: new Date().valueOf(), price: '120', canbook: 0, start_time: t2, end_time: t2 };
            oldData.push(newRow);
            tableIns.reload({
                data: oldData
     ");
            // updateRow merges the given fields into the cached row with the same tempId.
            // removeEmptyTableCache deletes entries that are falsy or have no product_id, then
            // reloads the grid so the view matches the cache.
            WriteLiteral(@"       });
        },
        updateRow: function (obj) {
            console.log(3);
            var oldData = table.cache[layTableId];
            console.log(oldData);
            for (var i = 0, row; i < oldData.length; i++) {
                row = oldData[i];
                if (row.tempId == obj.tempId) {
                    $.extend(oldData[i], obj);
                    return;
                }
            }
            tableIns.reload({
                data: oldData
            });
        },
        removeEmptyTableCache: function () {
            var oldData = table.cache[layTableId];
            for (var i = 0, row; i < oldData.length; i++) {
                row = oldData[i];
                if (!row || !row.product_id) {
                    oldData.splice(i, 1);    //删除一项
                }
                continue;
            }
            tableIns.reload({
                data: oldData
            });
        },
        save: function () {
            var oldData ");
            // save pretty-prints the cache into the jsonResult element. f_save writes the same
            // cache, indented by two spaces, into T_data. It needs to run after the detail table
            // exists, since it reads table.cache[layTableId].
            WriteLiteral(@"= table.cache[layTableId];
            console.log(oldData);
            for (var i = 0, row; i < oldData.length; i++) {
                row = oldData[i];
                //if (!row.type) {
                //    layer.msg(""检查每一行，请选择分类！"", { icon: 5 }); //提示
                //    return;
                //}
            }
            document.getElementById(""jsonResult"").innerHTML = JSON.stringify(table.cache[layTableId], null, 2);	//使用JSON.stringify() 格式化输出JSON字符串
        }
    }

    f_save = function () {
        $(""#T_data"").val(JSON.stringify(table.cache[layTableId], null, 2));
        console.log(6);
    }

    //激活事件
    var activeByType = function (type, arg) {
        if (arguments.length === 2) {
            active[type] ? active[type].call(this, arg) : '';
        } else {
            active[type] ? active[type].call(this) : '';
        }
    }

    //注册按钮事件
    $('.layui-btn[data-type]').on('click', function () {
        var type = $(this).data('type');
        activeByT");
            // activeByType passes a second argument only when one was given, and it does nothing
            // for an unknown type. Confirming a delete runs obj.del and then
            // removeEmptyTableCache, so the removed row does not come back on reload. A click on a
            // quantity cell opens the inline editor.
            WriteLiteral(@"ype(type);
    });



    //监听工具条
    table.on('tool(dataTable)', function (obj) {
        var data = obj.data, event = obj.event, tr = obj.tr; //获得当前行 tr 的DOM对象;
        console.log(data);
        switch (event) {
            case ""del"":
                layer.confirm('真的删除行么？', function (index) {
                    obj.del(); //删除对应行（tr）的DOM结构，并更新缓存
                    layer.close(index);
                    activeByType('removeEmptyTableCache');
                });
                break;
            case 'UpdateQuantity':
                CellClick(this, obj);
                break;
        }
    });
    function CellClick(that, obj) {
        //当前点击字段
        var field = $(that).data(""field"");
        //判断是否需要添加编辑框
        if (field == ""edit"") return true;


        //当前行数据
        var data = obj.data;
        //当前单元格的值
        var value = data[field];

        //当前点击td的宽高
        var height = $(that)[0].offsetHeight, width = $(that)[0].offsetWidth;
        //当前点击td的坐标
");
            // CellClick reads the field name from the clicked cell's data-field and stops for a
            // field named edit. It then builds a number input sized to the cell and opens a
            // borderless page layer at the cell's offset. shadeClose is set, so clicking the
            // almost invisible shade closes the editor.
            WriteLiteral(@"        var top = $(that).offset().top, left = $(that).offset().left;

        //输入框 这里可以自定义表单内容
        var input = '<input type = ""number"" class=""layui-input"" id = ""' + field + '_input"" data-field=""' + field + '"" style = ""width:' + width + 'px;height:' + height + 'px"" > ';

        //弹出层
        layer.open({
            type: 1
            , title: false
            , page: true
            , limit: 1
            , closeBtn: 0
            , area: [width + ""px"", height + ""px""]
            , shade: [0.01, '#fff']
            , shadeClose: true
            , content: input //这里content是一个普通的String
            , offset: [top, left]
            , resize: false//不允许改变大小
            , success: function () {
                //使弹出层相对定位
                $("".layui-layer-page"").css(""position"", ""absolute"")
                //设置输入框的值
                $(""#"" + field + ""_input"").val(value);
                $(""#"" + field + ""_input"").blur(function () {
                    //同步更新缓存对应的值
                    ");
            // On blur, the typed text is stored on the row, and amount is recomputed as that value
            // times price, with JavaScript turning both into numbers. For example, 3 × 120 gives
            // 360, and an empty input gives 0. obj.update redraws the row and keeps the cache in
            // step, so the next f_save sees the new values.
            WriteLiteral(@"data[field] = $(this).val();
                    data[""amount""] = data[field] * data[""price""];
                    obj.update(data);
                })
            }
        });
    }
    });
</script>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
