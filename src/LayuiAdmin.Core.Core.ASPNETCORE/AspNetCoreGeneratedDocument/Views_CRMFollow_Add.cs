#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
using Microsoft.AspNetCore.Http.Features;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
using System.Security.Claims;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Sha256 hashes of this view's source and of the shared _ViewImports file. The Identifier
    /// below must match the path registered for this type in RazorCompiledItems.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"cd9b5b1c1f03f53ec19082e3047e1cfeeca8bb51794822f4093fd506c3be6daf", @"/Views/CRMFollow/Add.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"29fee22f1322bb1035ef0808f5531583005ac8597883b93845af9b69c6e4834b", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/CRMFollow/Add.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_CRMFollow_Add : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// Both placeholder options share this attribute. Each gets value="", so a select left on
        /// 请选择 posts an empty value, which lay-verify="required" rejects.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created on first use and bound to this page's writing-scope
        /// callbacks, so tag helper child content is buffered by this page instance.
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
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page strictly in call order. Some literals split a token across two calls,
        /// such as "la" followed by "yui-inline", and only form valid markup when written back to
        /// back.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 2 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
  
    ViewData["Title"] = "Add";

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
<style type=""text/css"">
    .downpanel .layui-select-title span {
        line-height: 38px;
    }

    /*继承父类颜色*/
    .downpanel dl dd:hover {
        background-color: inherit;
    }

    #treeclass {
        width: 190px;
    }

    body .layui-layer-content {
        overflow: visible;
    }

    #toolbar {
        padding: 5px 0;
    }
</style>


<div class=""layui-form layui-form-pane""");
            // Writes an empty action attribute with no values. The two numbers are positions in
            // the .cshtml source and are not part of the output.
            BeginWriteAttribute("action", " action=\"", 458, "\"", 467, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n    ");
#nullable restore
#line 37 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
// The hidden inputs id, customer_id and contact_id take their name as element id. The list page
// fills them by id inside the dialog iframe, and the script below branches on whether customer_id
// is set.
Write(Html.Hidden("id"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
#line 38 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
Write(Html.Hidden("customer_id"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
#line 39 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
Write(Html.Hidden("contact_id"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
#line 40 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
// follow_aim_val and follow_type_val hold the saved ids until the option lists arrive by ajax,
// because only then can the matching entry be chosen.
Write(Html.Hidden("follow_aim_val"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n    ");
#nullable restore
#line 41 "/Users/devuser/Project/VALRINOR/VALRINOR_Core/VALRINOR.Core.View/Views/CRMFollow/Add.cshtml"
Write(Html.Hidden("follow_type_val"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"


    <div class=""layui-card"">
        <div class=""layui-card-header"">联系人信息</div>
        <div class=""layui-card-body"">
            <div class=""layui-form-item"">
                <div class=""layui-inline"">
                    <label class=""layui-form-label required"" style=""padding-left:0px;"">客户</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""customer_name"" id=""customer_name"" placeholder=""客户"" lay-verify=""required"" autocomplete=""off"" class=""layui-input"">
                    </div>
                </div>
                <div class=""layui-inline"">
                    <label class=""layui-form-label required"" style=""padding-left:0px;"">联系人</label>
                    <div class=""layui-input-inline"">
                        <input type=""text"" name=""contact_name"" id=""contact_name"" placeholder=""联系人"" lay-verify=""required"" autocomplete=""off"" class=""layui-input"">
                    </div>
                </div>
                <div class=""la");
            WriteLiteral("yui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">跟进方式</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <select id=\"follow_type_id\" name=\"follow_type_id\" lay-verify=\"required\">\r\n                            ");
            // Each Begin needs its own unique id string. The two option tags differ only in their
            // suffix, so a copied block must get a new one.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "cd9b5b1c1f03f53ec19082e3047e1cfeeca8bb51794822f4093fd506c3be6daf7084", async() => {
                WriteLiteral("请选择");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // The tag helper's Value and the output attribute both come from the same static
            // attribute, which keeps them equal.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // The content lambda runs only when no tag helper has replaced the content, and that
            // lambda is what emits 请选择.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End must pair with the Begin above, restoring the enclosing context before the next
            // option tag starts.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                </div>\r\n                <div class=\"layui-inline\">\r\n                    <label class=\"layui-form-label required\" style=\"padding-left:0px;\">跟进目的</label>\r\n                    <div class=\"layui-input-inline\">\r\n                        <select id=\"follow_aim_id\" name=\"follow_aim_id\" lay-verify=\"required\">\r\n                            ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "cd9b5b1c1f03f53ec19082e3047e1cfeeca8bb51794822f4093fd506c3be6daf8687", async() => {
                WriteLiteral("请选择");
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
            WriteLiteral("\r\n                        </select>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n            <div class=\"layui-form-item layui-form-text\">\r\n                <div class=\"layui-input-block\">\r\n                    <textarea id=\"follow_content\" name=\"follow_content\" placeholder=\"请输入跟进\" lay-verify=\"required\" class=\"layui-textarea\"></textarea>\r\n                </div>\r\n            </div>\r\n\r\n            <div class=\"layui-form-item layui-hide\">\r\n                <input type=\"button\" lay-submit lay-filter=\"LAY-user-front-submit\" id=\"LAY-user-front-submit\" value=\"确认\">\r\n            </div>\r\n\r\n\r\n        </div>\r\n    </div>\r\n</div>\r\n\r\n<script>\r\n    var id = null;\r\n\r\n    layui.use(['tree', 'form', 'layer', 'tableSelect', 'table',  'laydate'], function () {\r\n        var form = layui.form,\r\n            tree = layui.tree,\r\n            layer = layui.layer,\r\n            $ = layui.$;\r\n            var table=layui.table;\r\n        var laydate = layui.laydate;\r\n        \r\n        var tableSelect = layui.tableSel");
            // escapeHtml turns null or undefined into an empty string and escapes everything else
            // through jQuery text(), so customer fields from the grid are inserted as text. When
            // customer_id is already set, the customer box is locked; otherwise a radio picker
            // over /Customer/grid fills it.
            WriteLiteral(@"ect;

        function escapeHtml(s) {
            return $(""<div>"").text(s == null ? """" : String(s)).html();
        }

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
                                case 0:return '<div style=""background:#0F0;Color:#000;"">私客</div>';
                                default:return """";
                            }
                        } },
                    ");
            WriteLiteral(@"    {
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
                        }},

                    ]]
                },
                done: function (elem, data) {
                    var NE");
            // Choosing a customer clears any contact and re-renders the contact picker, because
            // its grid URL captures customer_id only at render time. Without a customer, clicking
            // the contact box shows an alert.
            WriteLiteral(@"WJSON = [];
                    var ids = [];

                    layui.each(data.data, function (index, item) {
                        NEWJSON.push(item.cus_name);
                        ids.push(item.id);
                    })
                    elem.val(NEWJSON.join("",""))

                    $(""#customer_id"").val(ids.join(','));
                    $(""#contact_id"").val('');
                    $(""#contact_name"").val('');

                    tableSelectContact();
                }
            })
        }

        $(""#contact_name"").on(""click"",function(){
            if(!$(""#customer_id"").val())
            {
                layer.alert(""请选择客户！"", { icon: 5 });
                return;
            }
        });

        if($(""#customer_id"").val())
        {
            tableSelectContact();
        }

        function tableSelectContact(){
            tableSelect.render({
            elem: '#contact_name',
            checkedKey: 'id',
            table: {
                url: '/CRM_Contact/grid?customer_id='+$(""#customer_id"").val(),
                cols: [[
");
            WriteLiteral(@"                    { type: 'radio' },
                    { field: 'C_name', width: 100, title: '联系人' },
                    {
                    field: 'C_tel', width: 150, title: '电话', templet:function(item) {
                        var html = ""<i class='fa fa-phone'></i>"";
                        if (item.C_tel)
                            html += escapeHtml(item.C_tel);

                        return html;
                    }},
                    { field: 'C_weichat', width: 180, title: '微信', templet:function(item) {
                        var html = ""<i class='fa fa-comments'></i>"";
                        if (item.C_weichat)
                            html += escapeHtml(item.C_weichat);

                        return html;
                    }},
                ]]
            },
            done: function (elem, data) {
                var NEWJSON = [];
                var ids = [];
                var ids = [];

                layui.each(data.data, function (index, item) {
                ");
            // Each option list is rebuilt from /SysParam/Combo with an empty-value placeholder
            // first. Names are added through text(), so they are never parsed as markup. The
            // timeout is queued before form.render("select") runs, so after 50 ms the layui dd
            // entries exist and the saved id can be clicked.
            WriteLiteral(@"    NEWJSON.push(item.C_name);
                    ids.push(item.id);
                })
                elem.val(NEWJSON.join("",""))

                $(""#contact_id"").val(ids.join(','));
            }
        })
        }

        //下拉
        $.ajax({
            url: ""/SysParam/Combo"",
            data:{type:'follow_type'},
            type: ""post"",
            dataType: ""json"",
            success: function (data) {
                var data=data.data;
                var category = $('#follow_type_id');
                category.html("""");
                category.append('<option value="""">请选择</option>');
                for (var i = 0; i < data.length; i++) {

                    console.log(data[i]);
                    category.append($(""<option>"").val(data[i][""id""]).text(data[i][""params_name""]));
                }
                if ($(""#follow_type_val"").val()) {
                    setTimeout(function () {
                        var select = 'dd[lay-value='");
            // The follow aim list follows the same sequence, keyed by follow_aim_val.
            WriteLiteral(@" + $(""#follow_type_val"").val() + ']';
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
            data:{type:'follow_aim'},
            type: ""post"",
            dataType: ""json"",
            success: function (data) {
                var data=data.data;
                var category = $('#follow_aim_id');
                category.html("""");
                category.append('<option value="""">请选择</option>');
                for (var i = 0; i < data.length; i++) {

                    console.log(data[i]);
                    category.append($(""<option>"").val(data[i][""id""]).text(data[i][""params_name""]));
                }
                if ($(""#follow_aim_val"").val()) {
               ");
            WriteLiteral(@"     setTimeout(function () {
                        var select = 'dd[lay-value=' + $(""#follow_aim_val"").val() + ']';
                        $(category).siblings(""div.layui-form-select"").find('dl').find(select).click();
                        $(""#data-search-btn"").click();
                    }, 50)
                }

                form.render(""select"");
            },
        });
    });
</script>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The view activator fills these properties before ExecuteAsync runs. Html backs the
        /// Html.Hidden calls above.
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
        #nullable disable
    }
}
#pragma warning restore 1591
