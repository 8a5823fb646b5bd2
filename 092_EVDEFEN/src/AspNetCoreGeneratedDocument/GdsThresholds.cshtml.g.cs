#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Processor.WF;

#nullable disable
#nullable restore
#line 2 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Extensions;

#line default
#line hidden
#nullable disable

#nullable restore
#line 3 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Processor.WF;

#line default
#line hidden
#nullable disable

#nullable restore
#line 4 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin;

#line default
#line hidden
#nullable disable

#nullable restore
#line 5 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
#nullable disable

#nullable restore
#line 6 "/Views/_ViewImports.cshtml"
using Microsoft.Extensions.Configuration;

#line default
#line hidden
#nullable disable

#nullable restore
#line 7 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable

#nullable restore
#line 8 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Html;

#line default
#line hidden
#nullable disable

#nullable restore
#line 9 "/Views/_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable

#nullable restore
#line 10 "/Views/_ViewImports.cshtml"
using System.Collections.Generic;

#line default
#line hidden
#nullable disable

#nullable restore
#line 11 "/Views/_ViewImports.cshtml"
using System.Linq;

#line default
#line hidden
#nullable disable

#nullable restore
#line 12 "/Views/_ViewImports.cshtml"
using Newtonsoft.Json.Linq;

#line default
#line hidden
#nullable disable

#nullable restore
#line 13 "/Views/_ViewImports.cshtml"
using Newtonsoft.Json;

#line default
#line hidden
#nullable disable

#nullable restore
#line 14 "/Views/_ViewImports.cshtml"

#line default
#line hidden
#nullable disable

#nullable restore
#line 15 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable

#nullable restore
#line 16 "/Views/_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.RazorPages;

#line default
#line hidden
#nullable disable

#line 1 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
using EVDEFEN.Web.Admin.Extensions;

#line default
#line hidden
#nullable disable

    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksum(@"Sha256", @"0efc2185e2b3d6d57602b7b6f0874adfcb5309216135cfec526535362af16c39", @"/Views/Shared/EditorTemplates/GdsThresholds.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksum(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadata("Identifier", "/Views/Shared/EditorTemplates/GdsThresholds.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_GdsThresholds : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<System.Collections.Generic.List<EVDEFEN.Travel.Processor.WF.GdsThreshold>>
    #nullable disable
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "true", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "false", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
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
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<System.Collections.Generic.List<EVDEFEN.Travel.Processor.WF.GdsThreshold>> Html { get; private set; } = default!;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 3 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
  
    string thresholdName = ViewData.TemplateInfo.GetFullHtmlFieldName("");

#line default
#line hidden
#nullable disable
            WriteLiteral("\n<div class=\"thresholds panel panel-default\"");
            BeginWriteAttribute("name", " name=\"", 217, "\"", 271, 1);
#nullable restore
#line 6 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 224, ViewData.TemplateInfo.GetFullHtmlFieldName(""), 224, 47, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" data-pre-init-method=\"preInitThresholds\">\n\t<div class=\"panel-heading\">\n\t\t");
#nullable restore
#line 8 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
   Write(Html.LabelFor(m => m));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t<span class=\"icon-excl has-tooltip\" data-placement=\"right\" data-original-title=\"&lt;i&gt;Fare increase rules&lt;/i&gt; section allows you to detect and manage the unexpected increase of Base, Equivalent, Tax or Total Fare every time reservation is processed by the Start element. Create one or multiple rules specifying the fare increase level and suitable action to be taken if such increase is detected. If multiple rules are set, the sequence that they are created in will determine the order of how rules are applied.\"></span>\n\t</div>\n\t<div class=\"panel-body\">\n\t\t<div class=\"threshold-container\">\n\t\t\t<label class=\"notes hide welcome-note\">Create one or multiple rules to track fare increase.</label>\n\t\t</div>\n\t\t<a class=\"add-threshold md-new-button md-outlined\" ng-disabled=\"!editMode\">Add new rule</a>\n\t</div>\n\t<div class=\"threshold-template hide\">\n\t\t<div class=\"form-inline threshold\">\n\t\t\t<div class=\"row mb-15\">\n\t\t\t\t<div class=\"col-md-12 pl-20\">\n\t\t\t\t\t<div class=\"pull-right\">\n\t\t\t\t\t\t<i class=\"uil icon-x remove\"></i>\n\t\t\t\t\t</div>\n\t\t\t\t\t<label class=\"notes\">Compare</label>\n\t\t\t\t\t<select class=\"form-control amount-type js-amount-type\"");
            BeginWriteAttribute("name", " name=\"", 1508, "\"", 1556, 1);
#nullable restore
#line 23 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 1515, thresholdName + "[$index$].AmountType", 1515, 41, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\n");
#nullable restore
#line 24 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                     foreach (AmountTypeEnum amountType in Enum.GetValues(typeof(AmountTypeEnum)))
					{

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t\t\t\t\t");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0efc2185e2b3d6d57602b7b6f0874adfcb5309216135cfec526535362af16c3912824", async() => {
#nullable restore
#line 25 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                     Write(AmountTypeEnumHelper.ToHumanString(amountType));

#line default
#line hidden
#nullable disable
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#nullable restore
#line 25 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                                    WriteLiteral(amountType.ToString());

#line default
#line hidden
#nullable disable
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
#nullable restore
#line 26 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
					}

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t\t\t</select>\n\t\t\t\t\t<label class=\"notes ml-5\">with</label>\n\t\t\t\t\t<select class=\"form-control js-previous-amount-type\"");
            BeginWriteAttribute("name", " name=\"", 1859, "\"", 1915, 1);
#nullable restore
#line 28 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 1866, thresholdName + "[$index$].PreviousAmountType", 1866, 49, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\n");
#nullable restore
#line 29 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                      foreach (PreviousAmountTypeEnum previousAmountType in Enum.GetValues(typeof(PreviousAmountTypeEnum)))
					{

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t\t\t\t\t");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0efc2185e2b3d6d57602b7b6f0874adfcb5309216135cfec526535362af16c3915856", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#nullable restore
#line 30 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                                    WriteLiteral(previousAmountType.ToString());

#line default
#line hidden
#nullable disable
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "ng-bind-html", 5, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 2103, "'", 2103, 1, true);
#nullable restore
#line 30 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
AddHtmlAttributeValue("", 2104, PreviousAmountTypeEnumHelper.ToHumanString(previousAmountType), 2104, 35, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 2139, "'", 2139, 1, true);
            AddHtmlAttributeValue(" ", 2140, "|", 2141, 2, true);
            AddHtmlAttributeValue(" ", 2142, "tstPqToken:viewProps.gdsType", 2143, 29, true);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
#nullable restore
#line 31 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
					}

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t\t\t</select>\n\t\t\t\t\t<i class=\"icon-excl ml-5 mt-0.5\" data-toggle=\"tooltip\" data-placement=\"right\" title=\"If the operator manually changed the PNR value, the current reservation value will be compared with this value when checking if the threshold has been exceeded.\"></i>\n				</div>\n			</div>\n			<div class=\"row two-column\">\n				<div class=\"narrow\">\n					<label class=\"notes\">Check the following conditions:</label>\n				</div>\n				<div class=\"wide-top\">\n					<label class=\"notes mr-0\">If conditions are met, perform following actions:</label>\n				</div>\n			</div>\n			<div class=\"row two-column\">\n				<div class=\"narrow\">\n					<div class=\"form-group\">\n						<ul class=\"threshold-conditions\">\n							<div class=\"form-group\">\n								<li>\n									<label class=\"notes\">value increase more than</label>\n									<input type=\"text\" class=\"form-control js-amount !w-[110px]\"");
            BeginWriteAttribute("name", " name=\"", 3059, "\"", 3106, 1);
#nullable restore
#line 45 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 3066, thresholdName + "[$index$].Threshold", 3066, 40, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" placeholder=\"amount or %\" pattern=\"\\d{1,7}(\\.\\d+)?%?\" data-error=\"Invalid amount.\"> <label class=\"notes js-amount-currency mr-0\"></label>\n								</li>\n								<span class=\"help-block with-errors single\"");
            BeginWriteAttribute("for", " for=\"", 3311, "\"", 3357, 1);
#nullable restore
#line 47 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 3317, thresholdName + "[$index$].Threshold", 3317, 40, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("></span>\n							</div>\n							<li class=\"mt-010\">\n								<label class=\"notes\">reason for value increase is</label>\n								<select class=\"form-control amount-change-type js-amount-change-type\"");
            BeginWriteAttribute("name", " name=\"", 3551, "\"", 3605, 1);
#nullable restore
#line 50 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 3558, thresholdName + "[$index$].AmountChangeType", 3558, 47, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\n");
#nullable restore
#line 51 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                                  foreach (AmountChangeTypeEnum amountChangeType in Enum.GetValues(typeof(AmountChangeTypeEnum)))
								{

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t\t\t\t\t\t\t\t<option ");
#nullable restore
#line 53 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                   Write(Html.Class(amountChangeType == AmountChangeTypeEnum.Empty, "empty-option"));

#line default
#line hidden
#nullable disable
            WriteLiteral(" value=\"");
#nullable restore
#line 53 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                                                                                                         Write(amountChangeType);

#line default
#line hidden
#nullable disable
            WriteLiteral("\">");
#nullable restore
#line 53 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                                                                                                                            Write(AmountChangeTypeEnumHelper.ToHumanString(amountChangeType));

#line default
#line hidden
#nullable disable
            WriteLiteral("</option>\n");
#nullable restore
#line 54 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
								}

#line default
#line hidden
#nullable disable
            WriteLiteral("								</select>\n							</li>\n							<li class=\"mt-010\">\n								<label class=\"notes\">valid {{viewProps.gdsType | tstPqTitle}} from today exists</label>\n								<select class=\"form-control tri-state js-has-actual-today-pq\"");
            BeginWriteAttribute("name", " name=\"", 4138, "\"", 4192, 1);
#nullable restore
#line 59 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 4145, thresholdName + "[$index$].HasActualTodayPq", 4145, 47, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\n									");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0efc2185e2b3d6d57602b7b6f0874adfcb5309216135cfec526535362af16c3923656", async() => {
                WriteLiteral("does not matter");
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
            WriteLiteral("\n									");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0efc2185e2b3d6d57602b7b6f0874adfcb5309216135cfec526535362af16c3924849", async() => {
                WriteLiteral("yes");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n									");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0efc2185e2b3d6d57602b7b6f0874adfcb5309216135cfec526535362af16c3926030", async() => {
                WriteLiteral("no");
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
            WriteLiteral("\n								</select>\n							</li>\n						</ul>\n						<input type=\"text\" class=\"invisible\" data-required-at-least-validator=\"requiredAtLeastValidator\" />\n						<span class=\"help-block with-errors group\"></span>\n					</div>\n				</div>\n				<div class=\"wide-bottom\">\n					<div data-flag-enum-name=\"");
#nullable restore
#line 83 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                         Write(thresholdName + "[$index$].Action");

#line default
#line hidden
#nullable disable
            WriteLiteral("\" class=\"threshold-actions js-threshold-actions form-group\">\n						<ul class=\"list-unstyled\">\n");
#nullable restore
#line 85 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                              foreach (GdsStartActionEnum action in Enum.GetValues(typeof(GdsStartActionEnum)))
							{
								if (action == GdsStartActionEnum.Empty)
								{
									continue;
								}

#line default
#line hidden
#nullable disable
            WriteLiteral("								<li>\n									<label");
            BeginWriteAttribute("for", " for=\"", 4924, "\"", 4993, 1);
#nullable restore
#line 90 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 4930, thresholdName + "[$index$].Action_" + action.ToString(), 4930, 63, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\n										<input type=\"checkbox\"");
            BeginWriteAttribute("id", " id=\"", 5028, "\"", 5096, 1);
#nullable restore
#line 91 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 5033, thresholdName + "[$index$].Action_" + action.ToString(), 5033, 63, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("name", " name=\"", 5097, "\"", 5141, 1);
#nullable restore
#line 91 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 5104, thresholdName + "[$index$].Action", 5104, 37, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("value", " value=\"", 5142, "\"", 5157, 1);
#nullable restore
#line 91 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 5150, action, 5150, 7, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" data-required-threshol-actions-validator=\"requiredThresholActionsValidator\" />");
            WriteLiteral("\n										<span");
            BeginWriteAttribute("ng-bind-html", " ng-bind-html=\"", 5253, "\"", 5324, 5);
            WriteAttributeValue("", 5268, "\'", 5268, 1, true);
#nullable restore
#line 92 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 5269, GdsStartActionEnumHelper.ToHumanString(action), 5269, 23, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 5292, "\'", 5292, 1, true);
            WriteAttributeValue(" ", 5293, "|", 5294, 2, true);
            WriteAttributeValue(" ", 5295, "tstPqToken:viewProps.gdsType", 5296, 29, true);
            EndWriteAttribute();
            WriteLiteral("></span>\n									</label>\n								</li>\n");
#nullable restore
#line 95 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
							}

#line default
#line hidden
#nullable disable
            WriteLiteral("						</ul>\n						<span class=\"help-block with-errors\"");
            BeginWriteAttribute("for", " for=\"", 5429, "\"", 5472, 1);
#nullable restore
#line 96 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 5435, thresholdName + "[$index$].Action", 5435, 37, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("></span>\n					</div>\n				</div>\n			</div>\n			<div class=\"form-group reference-alt-group js-reference-alt-group mt-012 mb-05 ml-05\">\n				<label>When no reference price exists, compare against the</label>\n				<select class=\"form-control js-reference-alt-amount-type\"");
            BeginWriteAttribute("name", " name=\"", 5737, "\"", 5797, 1);
#nullable restore
#line 101 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 5744, thresholdName + "[$index$].ReferenceAltAmountType", 5744, 53, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\n");
#nullable restore
#line 102 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                  foreach (PreviousAmountTypeEnum previousAmountType in Enum.GetValues(typeof(PreviousAmountTypeEnum)))
					{
						if (previousAmountType == PreviousAmountTypeEnum.Current)
						{
							continue;
						}

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t\t\t\t");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "0efc2185e2b3d6d57602b7b6f0874adfcb5309216135cfec526535362af16c3932813", async() => {
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            BeginWriteTagHelperAttribute();
#nullable restore
#line 109 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
                                        WriteLiteral(previousAmountType.ToString());

#line default
#line hidden
#nullable disable
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "ng-bind-html", 5, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 6062, "'", 6062, 1, true);
#nullable restore
#line 109 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
AddHtmlAttributeValue("", 6063, PreviousAmountTypeEnumHelper.ToHumanString(previousAmountType), 6063, 35, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 6098, "'", 6098, 1, true);
            AddHtmlAttributeValue(" ", 6099, "|", 6100, 2, true);
            AddHtmlAttributeValue(" ", 6101, "tstPqToken:viewProps.gdsType", 6102, 29, true);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
#nullable restore
#line 110 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
					}

#line default
#line hidden
#nullable disable
            WriteLiteral("				</select>\n				<label>price using the threshold of</label>\n				<input type=\"text\" class=\"form-control js-reference-alt-amount !w-[110px]\"");
            BeginWriteAttribute("name", " name=\"", 6289, "\"", 6348, 1);
#nullable restore
#line 113 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 6296, thresholdName + "[$index$].ReferenceAltThreshold", 6296, 52, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" placeholder=\"amount or %\" pattern=\"\\d{1,7}(\\.\\d+)?%?\" data-error=\"Invalid amount.\" ng-required=\"true\"> <label class=\"notes js-amount-currency mr-0\"></label>\n				<span class=\"help-block with-errors inline-block ml-3 single\"");
            BeginWriteAttribute("for", " for=\"", 6572, "\"", 6630, 1);
#nullable restore
#line 114 "/Views/Shared/EditorTemplates/GdsThresholds.cshtml"
WriteAttributeValue("", 6578, thresholdName + "[$index$].ReferenceAltThreshold", 6578, 52, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("></span>\n			</div>\n		</div>\n	</div>\n</div>\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
