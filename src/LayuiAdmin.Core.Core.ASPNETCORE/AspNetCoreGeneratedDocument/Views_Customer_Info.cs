#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    using global::VALRINOR.Core.Models;
    using global::VALRINOR.Core;

    #line default
    #line hidden
    #nullable restore
    // Each checksum attribute pairs an SHA-256 digest with a source path, one for the view and one
    // for _ViewImports. The Identifier metadata names the view path this class renders.
    // CreateNewOnMetadataUpdate asks the runtime to build new instances of the type after a
    // metadata update instead of reusing old ones.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"1265c1d23a72a8e95d5f7c63261051f244b3855073e55d26930d0fab344f6e64", @"/Views/Customer/Info.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Customer/Info.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Customer_Info : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<object>
    #nullable disable
    {
        #pragma warning disable 1998
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// The RazorInject properties have private setters and are filled by the page activator
        /// before ExecuteAsync runs. Code in this class reads them and never assigns them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is typed over object because the page declares no model. ExecuteAsync uses it only
        /// for the two Html.Hidden calls.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<object> Html { get; private set; }
        /// <summary>
        /// These static attributes are immutable and shared by every render. _0 gives the
        /// placeholder option an empty value, _1 gives the second option "0", and _2 gives the
        /// third option "1".
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "0", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "1", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context of the tag helper element being processed. Begin replaces it and End
        /// restores the enclosing one, so it is only meaningful between a matching Begin/End pair.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs every tag helper added to a context. Here that is always the single OptionTagHelper
        /// per option.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the lazily built scope manager. It stays null until the first option
        /// element asks for it.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The manager is built with the page's StartTagHelperWritingScope and
        /// EndTagHelperWritingScope. A tag helper's child content can then be written into its own
        /// buffer instead of straight into the page output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The first Begin call creates the manager. Later calls on the same page instance
                // reuse it, so the nesting of scopes stays consistent across all three options.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// One field serves all three options. It is overwritten by CreateTagHelper before each
        /// option and added to that option's context straight away.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning restore 169
        /// <summary>
        /// Writes the whole page sequentially into the page's output: literals, two hidden inputs,
        /// three tag-helper options and one script block. The only awaits belong to the option tag
        /// helpers.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 2 "/Views/Customer/Info.cshtml"
  
    // The title goes into ViewData before any markup is written. Nothing else in this method reads
    // it.
    ViewData["Title"] = "Add";

#line default
#line hidden
#nullable disable
            // The style rule that lets layer content overflow keeps drop-downs inside layer
            // pop-ups from being clipped. The literal ends inside the opening tag of the form-pane
            // div so that an attribute can follow.
            WriteLiteral("\r\n<style type=\"text/css\">\r\n    .downpanel .layui-select-title span { line-height: 38px; }\r\n\r\n    /*继承父类颜色*/\r\n    .downpanel dl dd:hover { background-color: inherit; }\r\n\r\n    #treeclass { width: 190px; }\r\n\r\n    body .layui-layer-content { overflow: visible; }\r\n\r\n    #toolbar { padding: 5px 0; }\r\n</style>\r\n\r\n\r\n<div class=\"layui-form layui-form-pane\"");
            // The first two numbers are the prefix and suffix offsets in the view source. The last
            // argument, 0, says no value parts follow, so EndWriteAttribute simply closes the
            // attribute and the div gets an empty action.
            BeginWriteAttribute("action", " action=\"", 388, "\"", 397, 0);
            EndWriteAttribute();
            // Closes the div's start tag opened in the literal before the attribute.
            WriteLiteral(">\r\n    ");
#nullable restore
#line 23 "/Views/Customer/Info.cshtml"
// Writes a hidden input named and identified "id", with its value looked up by that name in model
// state and view data. The page script later sets the same element again if the Grid row has an
// "id" property.
Write(Html.Hidden("id"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
#line 24 "/Views/Customer/Info.cshtml"
// Same as the hidden id input, for "emp_id". Its value can also be replaced by the Grid row's
// "emp_id" property.
Write(Html.Hidden("emp_id"));

#line default
#line hidden
#nullable disable
            // Every input here is disabled, so the page only displays data. Each input's id
            // matches a property name of the Grid row, or a "_val" id the script fills by hand,
            // because the script copies values by element id. A "required" class only styles the
            // label.
            WriteLiteral("\r\n\r\n\r\n    <div class=\"layui-card\">\r\n        <div class=\"layui-card-header\">客户信息</div>\r\n        <div class=\"layui-card-body\">\r\n            <div class=\"layui-form-item\">\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">客户名</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"cus_name\" id=\"cus_name\" placeholder=\"客户名\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">电话</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"cus_tel\" id=\"cus_tel\" placeholder=\"电话\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=");
            // Literals are split at arbitrary points. "cus_industr" here and "y_val" in the next
            // literal join in the output into the id cus_industry_val, so an edit that renames the
            // id must change both pieces.
            WriteLiteral("\"layui-form-label \" style=\"padding-left:0px;\">传真</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"cus_fax\" id=\"cus_fax\" placeholder=\"传真\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label \" style=\"padding-left:0px;\">网站</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"cus_website\" id=\"cus_website\" placeholder=\"网站\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                    </div>\r\n                </div>\r\n\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label \" style=\"padding-left:0px;\">行业</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <div class=\"layui-input-inline\">\r\n                            <input type=\"text\" name=\"cus_industry_val\" id=\"cus_industr");
            // The "_val" inputs hold display text. The script fills them from a nested object's
            // params_name instead of the raw key the row carries.
            WriteLiteral("y_val\" placeholder=\"行业\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                        </div>\r\n");
            // The type box follows the same "_val" pattern, filled from the row's
            // cus_type.params_name.
            WriteLiteral("                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label \" style=\"padding-left:0px;\">类型</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <div class=\"layui-input-inline\">\r\n                            <input type=\"text\" name=\"cus_type_val\" id=\"cus_type_val\" placeholder=\"类型\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                        </div>\r\n");
            // The level box is filled from cus_level.params_name after the Grid request returns.
            WriteLiteral("                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label \" style=\"padding-left:0px;\">级别</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <div class=\"layui-input-inline\">\r\n                            <input type=\"text\" name=\"cus_level_val\" id=\"cus_level_val\" placeholder=\"级别\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                        </div>\r\n");
            // The source box is filled from cus_source.params_name.
            WriteLiteral("                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label \" style=\"padding-left:0px;\">来源</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <div class=\"layui-input-inline\">\r\n                            <input type=\"text\" name=\"cus_source_val\" id=\"cus_source_val\" placeholder=\"来源\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                        </div>\r\n");
            // The province box is filled from the nested Provinces object's own Provinces
            // property.
            WriteLiteral("                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label \" style=\"padding-left:0px;\">省份</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <div class=\"layui-input-inline\">\r\n                            <input type=\"text\" name=\"Provinces_val\" id=\"Provinces_val\" placeholder=\"省份\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                        </div>\r\n");
            // The city box is filled from the nested City object's City property.
            WriteLiteral("                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label \" style=\"padding-left:0px;\">城市</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <div class=\"layui-input-inline\">\r\n                            <input type=\"text\" name=\"City_val\" id=\"City_val\" placeholder=\"城市\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                        </div>\r\n");
            // The select's id, isPrivate, lets the script's copy loop choose an option by value.
            // Its options are written by the tag helper blocks that follow.
            WriteLiteral("                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">状态</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <select id=\"isPrivate\" name=\"isPrivate\" autocomplete=\"off\" class=\"layui-input  layui-disabled\" disabled>\r\n                            ");
            // Opens a tag helper scope for an option element. The third argument is a unique id
            // for this instance, and the lambda writes the option's text only when child content
            // is requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "1265c1d23a72a8e95d5f7c63261051f244b3855073e55d26930d0fab344f6e6410856", async() => {
                WriteLiteral("请选择");
            }
            );
            // The helper is created, added to the context, and given its Value before RunAsync.
            // Process reads Value, so this order matters.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // The static attribute's Value is an object, and the cast turns it back into the
            // string the helper's Value property needs.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            // Adding the attribute to the context makes the value appear in the rendered option
            // tag.
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // No select tag helper wraps this option, so OptionTagHelper finds no selected values
            // and leaves the option unselected. The page script picks the option later.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If the helper left the body alone, this runs the child-content lambda so the
            // option's text is written. Content already set by the helper is kept.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished option, start tag, content and end tag, into the page output.
            Write(__tagHelperExecutionContext.Output);
            // End closes the scope and returns the enclosing context. No other tag helper encloses
            // this option, so nothing is active after this.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Separates the first and second options with the same whitespace the markup had.
            WriteLiteral("\r\n                            ");
            // The second option repeats the same steps with value "0". Only the unique id and the
            // text differ.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "1265c1d23a72a8e95d5f7c63261051f244b3855073e55d26930d0fab344f6e6412065", async() => {
                WriteLiteral("私客");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // Value "0" comes from _1.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n                            ");
            // The third option repeats the steps with value "1" from _2.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "1265c1d23a72a8e95d5f7c63261051f244b3855073e55d26930d0fab344f6e6413273", async() => {
                WriteLiteral("公客");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Closes the select and continues with the owner, description and address fields. The
            // address input's attributes continue in the next literal.
            WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">归属</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <input type=\"text\" name=\"employee\" id=\"employee\" placeholder=\"归属\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                    </div>\r\n                </div>\r\n\r\n            </div>\r\n            <div class=\"layui-form-item\">\r\n                <label class=\"layui-form-label \">描述</label>\r\n                <div class=\"layui-input-block\">\r\n                    <input type=\"text\" name=\"DesCripe\" id=\"DesCripe\" placeholder=\"描述\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-form-item\">\r\n                <label class=\"layui-form-label \">地址</label>\r\n                <div class=\"layui-input-block\">\r\n                    <input type=\"text\"");
            // The hidden form item holds a submit button with id LAY-user-front-submit. The pop-up
            // code looks for a button with that id inside each iframe. The tab card starts with an
            // empty title list and empty content, and the script adds the tabs. The literal ends
            // partway into the toolbar template's add button.
            WriteLiteral(" name=\"cus_add\" id=\"cus_add\" placeholder=\"地址\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-form-item\">\r\n                <label class=\"layui-form-label \">备注</label>\r\n                <div class=\"layui-input-block\">\r\n                    <input type=\"text\" name=\"Remarks\" id=\"Remarks\" placeholder=\"备注\" autocomplete=\"off\" class=\"layui-input\" disabled>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-form-item layui-hide\">\r\n                <input type=\"button\" lay-submit lay-filter=\"LAY-user-front-submit\" id=\"LAY-user-front-submit\" value=\"确认\">\r\n            </div>\r\n\r\n\r\n        </div>\r\n    </div>\r\n\r\n    <div class=\"layui-tab layui-tab-card\" style=\"background:#fff;\" id=\"colcse\" lay-filter=\"xhdtab\">\r\n        <ul class=\"layui-tab-title\"></ul>\r\n        <div class=\"layui-tab-content\">\r\n        </div>\r\n    </div>\r\n\r\n</div>\r\n<script type=\"text/html\" id=\"toolbarDemo\">\r\n    <div class=\"layui-btn-container\">\r\n        <button ");
            // The row template raises "edit" and "del" for the tool listeners. In this verbatim
            // literal a doubled quote writes one quote character, so the page gets the regex /"/g.
            // id, customer_id and customer_name are page globals. customer_id and customer_name
            // stay null until the Grid request returns a row, and the add pop-ups copy whatever
            // they hold at that moment. escapeHtml returns an empty string for null or undefined,
            // and it replaces & first: "<" becomes "&lt;", whereas replacing & last would turn
            // that into "&amp;lt;". The customer request uses the relative URL "Grid", resolved
            // against this page's path, with the id read by getparastr.
            WriteLiteral(@"class=""layui-btn layui-btn-sm layui-btn-normal"" lay-event=""add"">添加</button>
    </div>
</script>

<!-- 操作列 -->
<script type=""text/html"" id=""auth-state"">

    <a class=""layui-btn layui-btn-primary layui-btn-xs"" lay-event=""edit"">修改</a>
    <a class=""layui-btn layui-btn-danger layui-btn-xs"" lay-event=""del"">删除</a>
</script>
<script>
    var id = null;
    var customer_id = null;
    var customer_name = null;
    layui.use(['tree', 'form', 'layer', 'tableSelect', 'table', 'laydate', 'element'], function () {
        var form = layui.form,
            tree = layui.tree,
            layer = layui.layer,
            $ = layui.$;
        var table = layui.table;
        var laydate = layui.laydate;
        var element = layui.element;
        var tableSelect = layui.tableSelect;

        function escapeHtml(value) {
            if (value === null || value === undefined) return '';
            return String(value).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/""/g, '&quot;').replace(/'/g, '&#39;');
        }

        //下拉
        $.ajax({
            url: ""Grid"",
            data: { id: getparastr(""id"") },
            type: ""get"",
            dataType: ""json"",
            success: function (data) {
                if");
            // On a non-empty result only the first row is used. A value that is not numeric but
            // that Date.parse accepts loses a trailing " 00:00:00". Numbers pass through
            // unchanged, because isNaN("12") is false, and so does plain text like "abc", because
            // Date.parse gives NaN. A key with no matching element id changes nothing. The &&
            // guards skip nested objects that are null or absent, so those "_val" boxes stay
            // empty.
            WriteLiteral(@" (data.count > 0) {
                    var edit = data.data[0];
                    for (var val in edit) {
                        var value = edit[val];
                        if (isNaN(value) && !isNaN(Date.parse(value))) {
                            value = value.replace(' 00:00:00', '');
                        }
                        $(""#"" + val).val(value);
                    }
                    edit.cus_industry && $(""#cus_industry_val"").val(edit.cus_industry.params_name);
                    edit.cus_type && $(""#cus_type_val"").val(edit.cus_type.params_name);
                    edit.cus_level && $(""#cus_level_val"").val(edit.cus_level.params_name);
                    edit.cus_source && $(""#cus_source_val"").val(edit.cus_source.params_name);
                    edit.Provinces && $(""#Provinces_val"").val(edit.Provinces.Provinces);
                    edit.City && $(""#City_val"").val(edit.City.City);
                    edit.Employee && $(""#employee"").val(edit.Employee.name);

    ");
            // The globals are set only when a row came back. form.render then redraws the layui
            // form so the select shows the copied value. There is no error callback, so a failed
            // request leaves every field empty and both globals null.
            WriteLiteral(@"                customer_id = edit.id;
                    customer_name = edit.cus_name;
                }
                form.render();
            },
        });

        var active = {
            tabAdd: function (title, id) {
                element.tabAdd(""xhdtab"", {
                    title: title,
                    content: """",
                    id: id
                });
            },
            tabChange: function (id) {
                //切换到指定Tab项
                element.tabChange('xhdtab', id); //根据传入的id传入到指定的tab项


            },
        }

        element.on('tab(xhdtab)', function () {
            var id = this.getAttribute('lay-id');

            console.log(id);

            switch (id) {
                case ""contact"": create_contact(); break;
                case ""follow"": create_follow(); break;
                case ""order"": create_order(); break;
                case ""contract"": create_contract(); break;
                case ""atta"": create_atta();");
            // The tab listener is registered before the tabs are added. The switch to "contact" at
            // load therefore reaches create_contact and draws the first table. The tab's lay-id
            // comes from the id passed to tabAdd, and a lay-id with no case in the switch does
            // nothing. Each switch calls its create function again, which re-renders that tab's
            // table.
            WriteLiteral(@" break;
            }
        });
        //active.tabAdd(""日志"", ""log"");
        active.tabAdd(""联系人"", ""contact"");
        active.tabAdd(""跟进"", ""follow"");
        active.tabAdd(""订单"", ""order"");
        active.tabAdd(""合同"", ""contract"");
        active.tabAdd(""附件"", ""atta"");
        //active.tabAdd(""收款"", ""receive"");
        //active.tabAdd(""发票"", ""invoice"");
        //active.tabAdd(""任务"", ""task"");
        active.tabChange(""contact"");

        function create_contact() {
            if ($(""#table_contact"").length == 0) {
                $("".layui-show"").append(""<div id='table_contact' lay-filter='table_contact_Filter'></div>"");
            }

            // 渲染表格
            layer.load(2);
            table.render({
                elem: '#table_contact',
                url: '/CRM_Contact/Grid?customer_id=' + getparastr(""id""),
                id: 'table_contact',
                page: false,
                toolbar: '#toolbarDemo',
                defaultToolbar: ['filter'],
                c");
            // Clicking "contact" renders the contact table. The div is appended once to the active
            // panel, which layui marks with layui-show, and later visits re-render into it. Rows
            // are filtered by the query-string id, not the customer_id global, so the table works
            // before the customer row arrives. The page key appears twice in this object literal,
            // the later page: true wins, and the table is paged. The icon columns prepend fixed
            // markup and escape only the server value.
            WriteLiteral(@"ols: [[
                    { type: 'numbers', fixed: 'left' },
                    { field: 'C_name', width: 100, title: '联系人', fixed: 'left' },
                    {
                        field: 'C_tel', width: 150, title: '电话', templet: function (item) {
                            var html = ""<i class='fa fa-phone'></i>"";
                            if (item.C_tel)
                                html += escapeHtml(item.C_tel);

                            return html;
                        }
                    },
                    {
                        field: 'cus_name', width: 250, title: '客户', templet: function (t) {
                            if (t.customer) {
                                return escapeHtml(t.customer.cus_name);
                            }
                            return """";
                        }
                    },
                    {
                        field: 'C_weichat', width: 180, title: '微信', templet: function (item) {
                            v");
            // The WeChat and email columns prepend an icon and escape the value only when it is
            // truthy, so an empty value shows the bare icon. create_time is shown as the server
            // sends it.
            WriteLiteral(@"ar html = ""<i class='fa fa-comments'></i>"";
                            if (item.C_weichat)
                                html += escapeHtml(item.C_weichat);

                            return html;
                        }
                    },
                    {
                        field: 'C_email', width: 180, title: '邮箱', templet: function (item) {
                            var html = ""<i class='fa fa-envelope'></i>"";
                            if (item.C_email)
                                html += escapeHtml(item.C_email);

                            return html;
                        }
                    },
                    { field: 'create_time', width: 180, title: '创建时间' },
                    {
                        field: 'Creater', width: 150, title: '创建人', templet: function (t) {
                            if (t.Creater) {
                                return escapeHtml(t.Creater.name);
                            }
                            return """";
                      ");
            // The action column uses the auth-state template, whose edit and del events reach the
            // tool listener. done closes the spinner opened by layer.load(2) once data has loaded.
            // The toolbar's add button opens an empty pop-up through contact_add with no argument.
            WriteLiteral(@"  }
                    },
                    { templet: '#auth-state', width: 200, align: 'center', fixed: ""right"", title: '操作' }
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
            table.on('toolbar(table_contact_Filter)', function (obj) {
                if (obj.event === 'add') {  // 监听添加操作
                    contact_add();
                    return;
                }
            });

            //监听工具条
            table.on('tool(table_contact_Filter)', function (obj) {
                var data = obj.data;
                var layEvent = obj.event;

                if (layEvent === 'del') {
                    layer.confirm('确定删除？', { icon: 3, title: '提示信息' }, function (index) {
                        contact_del(data.id);
    ");
            // The confirm box closes right after contact_del is called, without waiting for the
            // request. Any successful HTTP response reloads the contact table whatever its body
            // holds, and a failed request shows an alert with the status, readyState and
            // textStatus joined by "|".
            WriteLiteral(@"                    layer.close(index);
                    });

                    //layer.msg('删除' + data.id);
                }
                else if (layEvent === 'edit') {
                    contact_add(data);
                }

            });

            function contact_del(id) {
                $.ajax({
                    type: 'POST',
                    url: ""/CRM_Contact/del"",
                    data: { id: id },
                    dataType: ""json"",
                    success: function (res) {//res为相应体,function为回调函数
                        f_reload(""table_contact"");
                    },
                    error: function (XMLHttpRequest, textStatus, errorThrown) {
                        layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                    }
                });
            }


            //添加目录
            function contact_add(edit) {
                var tit = ""添加"";
          ");
            // Type 2 opens the Add page in an iframe covering 80% of each dimension. The title
            // switches on whether a row was passed. The URL carries no id, so an edit form is
            // filled only by the copy below, after the iframe has loaded.
            WriteLiteral(@"      if (edit) {
                    tit = ""编辑"";
                }
                var index = layui.layer.open({
                    title: tit,
                    type: 2,
                    anim: 1,
                    area: ['80%', '80%'],
                    maxmin: true,
                    content: ""/CRM_Contact/Add"",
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
                           ");
            // For an edit, edit.customer must be present, because its cus_name is read directly. A
            // new contact gets the page globals, so it carries null until the Grid request has
            // answered. The yes handler then finds the iframe window and the hidden submit button
            // inside it.
            WriteLiteral(@" }
                            //body.find(""#customer_val"").val(edit.customer_id);
                            body.find(""#customer_name"").val(edit.customer.cus_name);
                        }
                        else {
                            body.find(""#customer_id"").val(customer_id);
                            body.find(""#customer_name"").val(customer_name);
                        }
                    },
                    yes: function (index, layero) {
                        //var res = window[""layui-layer-iframe"" + index].callbackdata();
                        ////打印返回的值，看是否有我们想返回的值。
                        //console.log(res);
                        //layer.close(index);
                        var iframeWindow = window['layui-layer-iframe' + index]
                            , submitID = 'LAY-user-front-submit'
                            , submit = layero.find('iframe').contents().find('#' + submitID);

                        //监听提交
                        iframeWin");
            // The pop-up stays open until the save answers code 0; then it closes and only the
            // contact table reloads, back to page one. Errors are reported over the open pop-up.
            WriteLiteral(@"dow.layui.form.on('submit(' + submitID + ')', function (data) {
                            var field = data.field; //获取提交的字段

                            console.log(data.field);

                            //layer.close(index); //关闭弹层

                            $.ajax({
                                type: 'POST',
                                url: '/CRM_Contact/Save',
                                data: data.field,
                                dataType: ""json"",
                                success: function (res) {//res为相应体,function为回调函数
                                    if (res.code == 0) {
                                        layer.close(index); //关闭弹层
                                        f_reload(""table_contact"");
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

         ");
            // The click comes after the submit listener is registered. layui runs the form's
            // checks and calls the listener only if they pass, so the page posts nothing for a
            // form that fails them. The follow tab repeats the contact pattern against the
            // CRMFollow endpoints.
            WriteLiteral(@"               submit.trigger('click');
                    },
                    btn2: function (index, layero) {
                        layer.close(index);
                    }

                });
            }


        }

        function create_follow() {
            if ($(""#table_follow"").length == 0) {
                $("".layui-show"").append(""<div id='table_follow' lay-filter='table_follow_Filter'></div>"");
            }

            // 渲染表格
            layer.load(2);
            table.render({
                elem: '#table_follow',
                url: '/CRMFollow/Grid?customer_id=' + getparastr(""id""),
                id: 'table_follow',
                page: false,
                toolbar: '#toolbarDemo',
                defaultToolbar: ['filter'],
                cols: [[
                    { type: 'numbers', fixed: 'left' },
                    {
                        field: 'cus_name', width: 250, title: '客户', templet: function (t) {
                           ");
            // Related names come from nested objects: contact.C_name, FollowAim.params_name and
            // FollowType.params_name. Each column renders an empty string when its object is
            // missing. follow_content is shown without a templet.
            WriteLiteral(@" if (t.customer) {
                                return escapeHtml(t.customer.cus_name);
                            }
                            return """";
                        }
                    },
                    { field: 'follow_content', width: 300, title: '跟进' },
                    {
                        field: 'contact_id', width: 120, title: '联系人', templet: function (t) {
                            if (t.contact) {
                                return escapeHtml(t.contact.C_name);
                            }
                            return """";
                        }
                    },
                    {
                        field: 'follow_aim_id', width: 120, title: '跟进目的', templet: function (t) {
                            if (t.FollowAim) {
                                return escapeHtml(t.FollowAim.params_name);
                            }
                            return """";
                        }
                    },
                    {
                    ");
            // The follow type, follow time and owner columns follow the same pattern. Only the
            // nested names pass through escapeHtml.
            WriteLiteral(@"    field: 'follow_type_id', width: 120, title: '跟进方式', templet: function (t) {
                            if (t.FollowType) {
                                return escapeHtml(t.FollowType.params_name);
                            }
                            return """";
                        }
                    },
                    { field: 'follow_time', width: 180, title: '跟进时间' },
                    {
                        field: 'employee', width: 150, title: '跟进人', templet: function (t) {
                            if (t.employee) {
                                return escapeHtml(t.employee.name);
                            }
                            return """";
                        }
                    },
                    { templet: '#auth-state', width: 200, align: 'center', fixed: ""right"", title: '操作' }
                ]],
                limits: [10, 15, 20, 25, 50, 100],
                limit: 15,
                page: true,
                done: function () {
                ");
            // The toolbar and row listeners are bound by this tab's filter name, so they react
            // only to the follow table.
            WriteLiteral(@"    layer.closeAll('loading');
                }
            });

            /**
      * toolbar监听事件
      */
            table.on('toolbar(table_follow_Filter)', function (obj) {
                if (obj.event === 'add') {  // 监听添加操作
                    follow_add();
                    return;
                }
            });

            //监听工具条
            table.on('tool(table_follow_Filter)', function (obj) {
                var data = obj.data;
                var layEvent = obj.event;

                if (layEvent === 'del') {
                    layer.confirm('确定删除？', { icon: 3, title: '提示信息' }, function (index) {
                        follow_del(data.id);
                        layer.close(index);
                    });

                    //layer.msg('删除' + data.id);
                }
                else if (layEvent === 'edit') {
                    follow_add(data);
                }

            });

            function follow_del(id) {

                ");
            // The delete action here is "Delete", whereas the contact tab posts to "del". Success
            // again reloads only this tab's table.
            WriteLiteral(@"$.ajax({
                    type: 'POST',
                    url: ""/CRMFollow/Delete"",
                    data: { id: id },
                    dataType: ""json"",
                    success: function (res) {//res为相应体,function为回调函数
                        f_reload(""table_follow"");
                    },
                    error: function (XMLHttpRequest, textStatus, errorThrown) {
                        layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                    }
                });
            }


            //添加目录
            function follow_add(edit) {
                var tit = ""添加"";
                if (edit) {
                    tit = ""编辑"";
                }
                var index = layui.layer.open({
                    title: tit,
                    type: 2,
                    anim: 1,
                    area: ['80%', '80%'],
                    maxmin: true,
                    content: ""/CRMF");
            // The Add URL carries the page's customer_id and, for an edit, the row id. With
            // customer_id 7 and edit.id 12 it becomes /CRMFollow/Add?customer_id=7&id=12. Before
            // the Grid request answers, the null global is written into the URL as the text
            // "null".
            WriteLiteral(@"ollow/Add?customer_id="" + customer_id + (edit ? ""&id="" + edit.id : """"),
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
                            body.find(""#customer_name"").val(edit.customer.cus_name);
                            body.find(""#contact_id"").val(edit.contact_id);
                            body.find(""#contact_name"").val(edit.contact ? edit.contact.C_name : """");
 ");
            // The follow-aim and follow-type boxes receive the raw ids, not display names. A new
            // record takes the customer id and name from the page globals.
            WriteLiteral(@"                           body.find(""#follow_aim_val"").val(edit.follow_aim_id);
                            body.find(""#follow_type_val"").val(edit.follow_type_id);
                        }
                        else {
                            body.find(""#customer_id"").val(customer_id);
                            body.find(""#customer_name"").val(customer_name);
                        }
                    },
                    yes: function (index, layero) {
                        //var res = window[""layui-layer-iframe"" + index].callbackdata();
                        ////打印返回的值，看是否有我们想返回的值。
                        //console.log(res);
                        //layer.close(index);
                        var iframeWindow = window['layui-layer-iframe' + index]
                            , submitID = 'LAY-user-front-submit'
                            , submit = layero.find('iframe').contents().find('#' + submitID);

                        //监听提交
                        iframeWindow.");
            // Saves go to /CRMFollow/Save. Code 0 closes the pop-up and reloads the follow table,
            // and any other code shows res.msg and leaves the pop-up open.
            WriteLiteral(@"layui.form.on('submit(' + submitID + ')', function (data) {
                            var field = data.field; //获取提交的字段

                            console.log(data.field);

                            //layer.close(index); //关闭弹层

                            $.ajax({
                                type: 'POST',
                                url: '/CRMFollow/Save',
                                data: data.field,
                                dataType: ""json"",
                                success: function (res) {//res为相应体,function为回调函数
                                    if (res.code == 0) {
                                        layer.close(index); //关闭弹层
                                        f_reload(""table_follow"");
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

                ");
            // The order tab renders from /SaleOrder/Grid with the same container, spinner and
            // paging pattern.
            WriteLiteral(@"        submit.trigger('click');
                    },
                    btn2: function (index, layero) {
                        layer.close(index);
                    }

                });
            }


        }

        function create_order() {
            if ($(""#table_order"").length == 0) {
                $("".layui-show"").append(""<div id='table_order' lay-filter='table_order_Filter'></div>"");
            }

            // 渲染表格
            layer.load(2);
            table.render({
                elem: '#table_order',
                url: '/SaleOrder/Grid?customer_id=' + getparastr(""id""),
                id: 'table_order',
                page: false,
                toolbar: '#toolbarDemo',
                defaultToolbar: ['filter'],
                cols: [[
                    { type: 'numbers', fixed: 'left' },
                    {
                        field: 'cus_name', width: 250, title: '客户', fixed: 'left', templet: function (t) {
                         ");
            // The date column drops a trailing " 00:00:00" from a date string and returns the
            // value without escaping. Numbers and null come back as they arrived. The status
            // column shows OrderStatus.params_name.
            WriteLiteral(@"   if (t.customer) {
                                return escapeHtml(t.customer.cus_name);
                            }
                            return """";
                        }
                    },
                    { field: 'Serialnumber', width: 220, title: '订单号' },
                    {
                        field: 'Order_date', width: 120, title: '订单时间', templet: function (item) {
                            var value = item.Order_date;
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                            return value;
                        }
                    },
                    {
                        field: 'Order_status_id', width: 120, title: '订单状态', templet: function (item) {
                            if (item.OrderStatus) {
                                return escapeHtml(item.OrderStatus.params_name);
                            }
                            return """";
          ");
            // The amount column is right-aligned and shown as sent. The creator column is titled
            // Creater, but its templet reads the lowercase creator object.
            WriteLiteral(@"              }
                    },
                    {
                        field: 'pay_type_id', width: 120, title: '支付类别', templet: function (item) {
                            if (item.PayType) {
                                return escapeHtml(item.PayType.params_name);
                            }
                            return """";
                        }
                    },
                    { field: 'Order_amount', width: 100, title: '订单金额', align: 'right' },
                    { field: 'create_time', width: 180, title: '创建时间' },
                    {
                        field: 'Creater', width: 150, title: '创建人', templet: function (t) {
                            if (t.creator) {
                                return escapeHtml(t.creator.name);
                            }
                            return """";
                        }
                    },
                    { templet: '#auth-state', width: 200, align: 'center', fixed: 'right', title: '操作' }
                ]],
                limits: [10, 1");
            // The order table's toolbar and row listeners repeat the pattern and call order_add
            // and order_del.
            WriteLiteral(@"5, 20, 25, 50, 100],
                limit: 15,
                page: true,
                done: function () {
                    layer.closeAll('loading');
                }
            });

            /**
      * toolbar监听事件
      */
            table.on('toolbar(table_order_Filter)', function (obj) {
                if (obj.event === 'add') {  // 监听添加操作
                    order_add();
                    return;
                }
            });

            //监听工具条
            table.on('tool(table_order_Filter)', function (obj) {
                var data = obj.data;
                var layEvent = obj.event;

                if (layEvent === 'del') {
                    layer.confirm('确定删除？', { icon: 3, title: '提示信息' }, function (index) {
                        order_del(data.id);
                        layer.close(index);
                    });

                    //layer.msg('删除' + data.id);
                }
                else if (layEvent === 'edit') {
        ");
            // Posts the id to /SaleOrder/del and reloads the order table on any successful HTTP
            // response.
            WriteLiteral(@"            order_add(data);
                }

            });

            function order_del(id) {

                $.ajax({
                    type: 'POST',
                    url: ""/SaleOrder/del"",
                    data: { id: id },
                    dataType: ""json"",
                    success: function (res) {//res为相应体,function为回调函数
                        f_reload(""table_order"");
                    },
                    error: function (XMLHttpRequest, textStatus, errorThrown) {
                        layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                    }
                });
            }


            //添加目录
            function order_add(edit) {
                var tit = ""添加"";
                if (edit) {
                    tit = ""编辑"";
                }
                var index = layui.layer.open({
                    title: tit,
                    type: 2,
                   ");
            // An edit appends ?id= to the Add URL, so the order page receives the id both in its
            // URL and in the copied fields.
            WriteLiteral(@" anim: 1,
                    area: ['80%', '80%'],
                    maxmin: true,
                    content: ""/SaleOrder/Add"" + (edit ? ""?id="" + edit.id : """"),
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
                            //body.find(""#customer_id"").val(edit.customer_id);
                            body.find(""#customer_name"").val(edit.customer.cus_name);
                            body.");
            // The pay-type and status boxes get raw ids. The employee box gets the nested name, or
            // an empty string when employee is missing.
            WriteLiteral(@"find(""#pay_type_val"").val(edit.pay_type_id);
                            body.find(""#Order_status_val"").val(edit.Order_status_id);
                            body.find(""#employee"").val(edit.employee ? edit.employee.name : """");
                        }
                        else {
                            body.find(""#customer_id"").val(customer_id);
                            body.find(""#customer_name"").val(customer_name);
                        }
                    },
                    yes: function (index, layero) {
                        //var res = window[""layui-layer-iframe"" + index].callbackdata();
                        ////打印返回的值，看是否有我们想返回的值。
                        //console.log(res);
                        //layer.close(index);
                        var iframeWindow = window['layui-layer-iframe' + index]
                            , submitID = 'LAY-user-front-submit'
                            , submit = layero.find('iframe').contents().find('#' + submitID);

                        //");
            // Order saves post the iframe form's fields to /SaleOrder/Save and keep the pop-up
            // open unless code is 0.
            WriteLiteral(@"监听提交
                        iframeWindow.layui.form.on('submit(' + submitID + ')', function (data) {
                            var field = data.field; //获取提交的字段

                            console.log(data.field);

                            //layer.close(index); //关闭弹层

                            $.ajax({
                                type: 'POST',
                                url: '/SaleOrder/Save',
                                data: data.field,
                                dataType: ""json"",
                                success: function (res) {//res为相应体,function为回调函数
                                    if (res.code == 0) {
                                        layer.close(index); //关闭弹层
                                        f_reload(""table_order"");
                                    }
                                    else {
                                        layer.alert(res.msg, { icon: 5 });
                                    }
                                },
                                error: function (XMLHttpRequest, textStatus, errorThrown) {
                                    layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                                }
                            });
    ");
            // f_save must exist in the loaded order page. Calling it throws if it does not, and
            // then the submit click never happens. create_contract then renders from
            // /SaleContract/Grid.
            WriteLiteral(@"                    });

                        iframeWindow.f_save(); submit.trigger('click');
                    },
                    btn2: function (index, layero) {
                        layer.close(index);
                    }

                });
            }


        }

        function create_contract() {
            if ($(""#table_contract"").length == 0) {
                $("".layui-show"").append(""<div id='table_contract' lay-filter='table_contract_Filter'></div>"");
            }

            // 渲染表格
            layer.load(2);
            table.render({
                elem: '#table_contract',
                url: '/SaleContract/Grid?customer_id=' + getparastr(""id""),
                id: 'table_contract',
                page: false,
                toolbar: '#toolbarDemo',
                defaultToolbar: ['filter'],
                cols: [[
                    { type: 'numbers', fixed: 'left' },
                    {
                        field: 'cus_name', width: 250, title: '客户', f");
            // The contract number and name are shown as sent. The three date columns each drop a
            // trailing " 00:00:00" from a date string.
            WriteLiteral(@"ixed: 'left', templet: function (t) {
                            if (t.customer) {
                                return escapeHtml(t.customer.cus_name);
                            }
                            return """";
                        }
                    },
                    { field: 'Serialnumber', width: 120, title: '合同编号' },
                    { field: 'Contract_name', width: 120, title: '合同名字' },
                    {
                        field: 'Start_date', width: 120, title: '开始时间', templet: function (item) {
                            var value = item.Start_date;
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                            return value;
                        }
                    },
                    {
                        field: 'End_date', width: 120, title: '结束时间', templet: function (item) {
                          ");
            // End_date and Sign_date use the same trim as Start_date and return the value without
            // escaping.
            WriteLiteral(@"  var value = item.End_date;
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                            return value;
                        }
                    },
                    {
                        field: 'Sign_date', width: 120, title: '签订时间', templet: function (item) {
                            var value = item.Sign_date;
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                            return value;
                        }
                    },
                    { field: 'Contract_amount', width: 100, title: '合同金额', align: 'right' },
                    { field: 'create_time', width: 180, title: '创建时间' },
                    {
                        field: 'Creater', width: 150, title: '创建人', temp");
            // The creator column reads the lowercase creater object. The listeners bind to the
            // contract filter name.
            WriteLiteral(@"let: function (t) {
                            if (t.creater) {
                                return escapeHtml(t.creater.name);
                            }
                            return """";
                        }
                    },
                    { templet: '#auth-state', width: 200, align: 'center', fixed: 'right', title: '操作' }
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
            table.on('toolbar(table_contract_Filter)', function (obj) {
                if (obj.event === 'add') {  // 监听添加操作
                    contract_add();
                    return;
                }
            });

            //监听工具条
            table.on('tool(table_contract_Filter)', function (obj) {
                var data = obj.data;
           ");
            // Row deletes use the confirm-then-post flow, and the confirm box closes as soon as
            // the request is sent.
            WriteLiteral(@"     var layEvent = obj.event;

                if (layEvent === 'del') {
                    layer.confirm('确定删除？', { icon: 3, title: '提示信息' }, function (index) {
                        contract_del(data.id);
                        layer.close(index);
                    });

                    //layer.msg('删除' + data.id);
                }
                else if (layEvent === 'edit') {
                    contract_add(data);
                }

            });

            function contract_del(id) {

                $.ajax({
                    type: 'POST',
                    url: ""/SaleContract/Delete"",
                    data: { id: id },
                    dataType: ""json"",
                    success: function (res) {//res为相应体,function为回调函数
                        f_reload(""table_contract"");
                    },
                    error: function (XMLHttpRequest, textStatus, errorThrown) {
                        layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XM");
            // Contract deletes go to /SaleContract/Delete. contract_add opens /SaleContract/Add
            // without an id, so the edit form depends entirely on the field copy.
            WriteLiteral(@"LHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                    }
                });
            }


            //添加目录
            function contract_add(edit) {
                var tit = ""添加"";
                if (edit) {
                    tit = ""编辑"";
                }
                var index = layui.layer.open({
                    title: tit,
                    type: 2,
                    anim: 1,
                    area: ['80%', '80%'],
                    maxmin: true,
                    content: ""/SaleContract/Add"",
                    btn: ['确定', '关闭'],
                    success: function (layero, index) {
                        var iframe = window[""layui-layer-iframe"" + index];
                        var body = layui.layer.getChildFrame('body', index);
                        if (edit) {
                            for (var val in edit) {
                                var value = edit[val];
                                if (isNaN(value) && !isNaN");
            // In the edit branch the customer id comes from the page global and not from the row.
            // The pay-type, status and employee lines read the same keys as in the order pop-up.
            WriteLiteral(@"(Date.parse(value))) {
                                    value = value.replace(' 00:00:00', '');
                                }
                                body.find(""#"" + val).val(value);
                            }
                            body.find(""#customer_id"").val(customer_id);
                            body.find(""#customer_name"").val(edit.customer.cus_name);
                            body.find(""#pay_type_val"").val(edit.pay_type_id);
                            body.find(""#Order_status_val"").val(edit.Order_status_id);
                            body.find(""#employee"").val(edit.employee ? edit.employee.name : """");
                        }
                        else {
                            body.find(""#customer_id"").val(customer_id);
                            body.find(""#customer_name"").val(customer_name);
                        }
                    },
                    yes: function (index, layero) {
                        //var res = window[""layui-layer-iframe"" + index].cal");
            // Contract saves post to /SaleContract/Save. What happens next depends on the code and
            // on the pop-up's upload list.
            WriteLiteral(@"lbackdata();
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
                                url: '/SaleContract/Save',
                                data: data.field,
                                dataType: ""json"",
                                success: function (res) {//res为相应体,function为回调函数
 ");
            // A non-zero code shows the server's msg and leaves the pop-up open. After a successful
            // save, the response's msg goes into the form's id box before the iframe's f_list is
            // asked for a count. A positive count starts the iframe's f_upload; otherwise the
            // pop-up closes and the contract table reloads.
            WriteLiteral(@"                                   if (res.code != 0) {
                                        layer.alert(res.msg, { icon: 5 });
                                        return;
                                    }
                                    layer.getChildFrame('body', index).find(""#id"").val(res.msg);

                                    var uplist = window[""layui-layer-iframe"" + index].f_list()

                                    if (uplist > 0) {

                                        window[""layui-layer-iframe"" + index].f_upload();
                                    }
                                    else {
                                        layer.close(index); //关闭弹层
                                        f_reload(""table_contract"");
                                    }

                                    //alert( window[""layui-layer-iframe"" + index].f_list());
                                    //f_reload();
                                },
                                error: function (XMLHttpRequest, textStatus, errorThrown) {
                                    layer.alert('操作失败！！！' + XMLHttpRequest.status + ""|"" + XMLHttpRequest.readyState + ""|"" + textStatus, { icon: 5 });
                  ");
            // create_atta renders the attachment table. Its Grid takes the customer id as "id"
            // rather than "customer_id". It registers no toolbar or row listeners, so the only
            // action in its rows is the download link.
            WriteLiteral(@"              }
                            });
                        });

                        submit.trigger('click');
                    },
                    btn2: function (index, layero) {
                        layer.close(index);
                    }

                });
            }

         
        }

        function create_atta() {
            if ($(""#table_atta"").length == 0) {
                $("".layui-show"").append(""<div id='table_atta' lay-filter='table_atta_Filter'></div>"");
            }

            // 渲染表格
            layer.load(2);
            table.render({
                elem: '#table_atta',
                url: '/CustomerAtta/Grid?id=' + getparastr(""id""),
                id: 'table_atta',
                page: false,
                toolbar: '#toolbarDemo',
                defaultToolbar: ['filter'],
                cols: [[
                    { type: 'numbers', fixed: 'left' },                    
                    { field: 'file_nam");
            // The size column divides by 1024 and keeps one decimal, so 2560 bytes shows as
            // "2.5kb" and 0 shows as "0.0kb". A missing size gives NaN and shows "NaNkb". The
            // creator column reads item.creater whatever the field name says.
            WriteLiteral(@"e', width: 300, title: '文件名' },
                    {
                        field: 'file_size', width: 120, title: '文件大小', templet: function (item) {
                            return (item.file_size / 1024).toFixed(1) + 'kb';
                        }
                    },
                    {
                        field: 'Contract_name', width: 120, title: '创建人', templet: function (item) {
                            if (item.creater) {
                                return escapeHtml(item.creater.name);
                            }
                            return """";
                        }
                    },
                    {
                        field: 'create_time', width: 180, title: '创建时间', templet: function (item) {
                            var value = item.create_time;
                            if (isNaN(value) && !isNaN(Date.parse(value))) {
                                value = value.replace(' 00:00:00', '');
                            }
                   ");
            // The download link is built from cus_id and real_name. escapeHtml protects the
            // attribute but does no URL encoding. f_reload is assigned without var, which makes it
            // a global that the save and delete callbacks reach later. It clears any "where"
            // filter by setting key to an empty object.
            WriteLiteral(@"         return value;
                        }
                    },
                    
                    {
                        width: 200, align: 'center', fixed: 'right', title: '操作', templet: function (item) {
                            return '<a class=""layui-btn layui-btn-xs"" href=""/upload/customer/' + escapeHtml(item.cus_id) + '/' + escapeHtml(item.real_name) + '"" target=""_blank"">下载</a>';
                        }
                    }
                ]],
                limits: [10, 15, 20, 25, 50, 100],
                limit: 15,
                page: true,
                done: function () {
                    layer.closeAll('loading');
                }
            });
        }

        f_reload = function (id) {
            table.reload(id, {
                page: {
                    curr: 1 //重新从第 1 页开始
                }
                , where: {
                    key: {

                    }
                }
            }, 'data');
        }

    });
</script>");
        }
    }
}
#pragma warning restore 1591
