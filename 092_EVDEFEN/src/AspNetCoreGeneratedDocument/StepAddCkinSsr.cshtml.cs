/*
 * Renders the editor form for a StepAddCkinSsr workflow step. The form has a hidden $type input, a
 * select named SsrType with one option for each member of AddSsrTypeEnum, a carrier-code box, and
 * a free-text box with a button that opens a variable list. Options are produced through the MVC
 * OptionTagHelper, driven by the scope manager, runner and execution-context fields that the
 * render loop reuses on each pass. Angular expressions on ssrType show the carrier-code column
 * only for CLID, widen or narrow the free-text column to match, and show a note only for CTCE.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line (1,8)-(1,20) 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line (2,8)-(2,25) 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Extensions

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line (3,8)-(3,20) 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line (4,8)-(4,30) 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Extensions

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line (5,8)-(5,20) 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line (7,8)-(7,30) 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Extensions

#line default
#line hidden
#nullable disable
    ;
#nullable restore
#line (8,8)-(8,33) 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Extensions.Http

#line default
#line hidden
#nullable disable
    ;
    // The Identifier is the view path under Shared/EditorTemplates, which makes this page the
    // editor template for a StepAddCkinSsr model.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"a17fa9df9fa3f14b423e8c88c3cc1ecac06ce3c7d085663e80041553469bd27b", @"/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StepAddCkinSsr : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepAddCkinSsr>
    #nullable disable
    {
        /// <summary>
        /// Holds the context of the option tag currently being processed. Each loop pass replaces
        /// it, and End restores the enclosing one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Temporary buffer for the rendered value attribute, handed to OptionTagHelper.Value on
        /// each pass.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Reassigned with a fresh OptionTagHelper for every option, so no option inherits state
        /// from the one before.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        /// <summary>
        /// Created lazily on first use with the page's writing-scope callbacks. These callbacks let
        /// tag-helper child content be rendered into a buffer instead of straight into the page
        /// output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager => __backed__tagHelperScopeManager ??= new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
        /// <summary>
        /// One runner serves every option in the loop. It runs all helpers registered on the
        /// current execution context.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Stays null until the property above first reads it.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("<div class=\"add-ckin-ssr-action-step normalize mt-6 mb-6\" data-init-method=\"addCkinSsr" +
"\">\n\t");
#nullable restore
#line (2,2)-(2,60) 1 "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml"
// Posts the runtime type of Model as $type. A null Model throws here.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
// The select is plain HTML named SsrType with no server-chosen selected option. Unless an option
// is marked selected, the browser shows the first option written.
WriteLiteral(@"
	<div class=""row""> 
		<div class=""form-group col-md-3 mb-0"">
			<label class=""mb-05"">SSR code</label>
			<select class=""form-control ml-00"" name=""SsrType"" id=""SsrType"">
");
#nullable restore
#line (7,5)-(9,6) 1 "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml"
				// Enum.GetValues yields each AddSsrTypeEnum member as a boxed object, ordered by
				// underlying value. An enum with no members would leave the select empty.
				foreach (var item in System.Enum.GetValues(typeof(EVDEFEN.Travel.Processor.Actions.AddSsrTypeEnum)))
				{

#line default
#line hidden
#nullable disable
WriteLiteral("\t\t\t\t\t");
                // Opens a tag-helper scope for one option element. The lambda is its child content
                // and writes the member name as the visible text. It runs only if the helper has
                // not already set the content.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "a17fa9df9fa3f14b423e8c88c3cc1ecac06ce3c7d085663e80041553469bd27b9600", async() => {
#nullable restore
#line (9,4)-(9,17) 1 "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml"
Write(item.ToString());

#line default
#line hidden
#nullable disable
                }
                );
                // CreateTagHelper builds a new OptionTagHelper for this iteration, which is then
                // registered on the context so the runner will process it.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // The value attribute is rendered into a separate buffer so the exact string
                // written (the member name from ToString) can be handed to the helper.
                BeginWriteTagHelperAttribute();
#nullable restore
#line (9,44)-(9,57) 1 "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml"
WriteLiteral(item.ToString());

#line default
#line hidden
#nullable disable
                __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
                // Option value and option text are the same member name. For example, the member
                // CLID posts SsrType=CLID, which the Angular expressions compare against.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
                // Registering the attribute on the context keeps value="…" in the final option
                // tag, written with double quotes.
                __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                // Falls back to running the child-content lambda only when the helper left the
                // option's content untouched, so the member name becomes the option text.
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                // Every Begin must be matched by End in the same iteration, or later option tags
                // would be processed inside a stale scope.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
WriteLiteral("\n");
#nullable restore
#line (10,5)-(12,6) 1 "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml"
				}

#line default
#line hidden
#nullable disable
// The carrier-code column is rendered for every SSR type but shown only while the Angular value
// ssrType equals 'CLID'.
WriteLiteral(@"			</select>
		</div>
		<div class=""form-group col-md-2 mb-0"" ng-show=""ssrType === 'CLID'"">
			<label class=""mb-05"" for=""CarrierCode"">Carrier code</label>
			");
#nullable restore
#line (16,4)-(16,171) 1 "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml"
// The client accepts exactly two letters or digits: "LH" passes and "L" or "L-" fails the pattern,
// and maxlength stops a third character. Each anonymous-object member becomes an attribute, with
// @class and @pattern written as class and pattern.
Write(Html.TextBoxFor(m => m.CarrierCode, new { @class = "form-control upper-codes", maxlength="2", placeholder="LH", @pattern= "^[A-Za-z0-9]{2}$", ngDisabled="ssrType === 'CLID'", title="Enter a 2-character carrier code." }));

#line default
#line hidden
#nullable disable
WriteLiteral(@"
			<span class=""help-block with-errors""></span>
		</div>
		<div class=""form-group mb-0"" ng-class=""ssrType === 'CLID' ? 'col-md-7' : 'col-md-9'"">
			<label class=""mb-05"" for=""FreeText"">Free text</label>
			<div class=""input-group"">
				");
#nullable restore
#line (21,5)-(21,126) 1 "/Views/Shared/EditorTemplates/StepAddCkinSsr.cshtml"
// TextBoxFor fills the box from Model.FreeText. The required attribute's value is written as the
// literal string in the anonymous object, and ngDisabled is written with the fixed value "true".
Write(Html.TextBoxFor(m => m.FreeText, new { @class = "form-control", ngDisabled = "true", required = "freeTextWithVariablesV2Validator", title = "Required value." }));

#line default
#line hidden
#nullable disable
// The variable dropdown list is written empty; any entries come from client script. The CTCE note
// is hidden by ng-cloak until Angular compiles, then shown only when ssrType is 'CTCE'.
WriteLiteral(@"
				<div class=""input-group-btn"">
					<button type=""button"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
					<ul class=""dropdown-menu dropdown-menu-right js-number-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""FreeText""></ul>
				</div>
			</div>
			<span class=""help-block with-errors""></span>
		</div>
	</div>
	<span class=""help-block"" ng-show=""ssrType === 'CTCE'"" ng-cloak>
		<span class=""flex items-start gap-1""><i class=""uil icon-info mt-0.5""></i>The CTCE element will be added only if no existing CTCE element is found in the PNR. The added CTCE element will not be associated with any passenger.</span>
	</span>
</div>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Bound to StepAddCkinSsr, which lets TextBoxFor take lambdas such as m =&gt;
        /// m.CarrierCode and name the inputs CarrierCode and FreeText.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepAddCkinSsr> Html { get; private set; }
    }
}
#pragma warning restore 1591
