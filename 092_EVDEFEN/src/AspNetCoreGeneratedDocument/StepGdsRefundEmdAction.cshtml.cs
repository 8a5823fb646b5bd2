/*
 * Renders the editor form for a StepGdsRefundEmdAction model as one wrapper div, writing fixed
 * markup and helper-made inputs in strict sequence from a single ExecuteAsync call. Three values
 * come from the model: the runtime type name in a hidden "$type" field, the WaiverCode text box
 * and a hidden NoWorkBehaviour field. The rest is fixed markup whose dropdowns and help blocks are
 * driven by client script and AngularJS UI Bootstrap attributes. The helper calls rely on the
 * injected Html property being set before ExecuteAsync runs.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Hosting;
    using Microsoft.AspNetCore.Routing;
    using BelbeRix;
    using EVDEFEN.Travel;
    using EVDEFEN.Travel.BSP;
    using EVDEFEN.Travel.Processor.WF;
    using EVDEFEN.Travel.Transfer;
    using EVDEFEN.Travel.Transfer.FlightSearch;
    using EVDEFEN.Web.Admin;
    using EVDEFEN.Web.Admin.Extensions;
    using EVDEFEN.Web.Admin.Localization;
    using EVDEFEN.Web.Admin.Models;
    using EVDEFEN.Web.Admin.Services;
    using EVDEFEN.Web.Services.User;
    #nullable restore
    #line (1,2)-(1,35) "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin;

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"da56d545b6533ee3498d22ff48699e4bca9dcb7bec1e648af0a7ab0d6f571d97", @"/Views/Shared/EditorTemplates/StepGdsRefundEmdAction.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsRefundEmdAction.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_StepGdsRefundEmdAction : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsRefundEmdAction>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Output follows statement order exactly, so moving a Write or WriteLiteral call moves
        /// that fragment in the page; nothing is awaited, so the method finishes synchronously.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The wrapper's class and data-init-method value are the only markers here that set
            // this step's block apart from others on the page, so renaming them changes what any
            // script selecting on them finds.
            WriteLiteral("\n<div class=\"step-gds-refund-emd-action\" data-init-method=\"gdsRefundEmd\">\n\t");
#nullable restore
#line (3,2)-(3,97) "/Views/Shared/EditorTemplates/StepGdsRefundEmdAction.cshtml"
// Model.GetType() reads the runtime type, so a derived model reports its own name; a null Model
// throws here before any field is written. The hidden input posts that short name back with the
// form under the key "$type".
Write(Html.Hidden("$type", DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
            // The variable list is rendered empty; none of its items are produced in this markup.
            WriteLiteral(@"
	<div class=""form-group waiver-code-group"">
		<div>
			<label for=""WaiverCode"">Waiver code</label>
			<div class=""var-list-group"" uib-dropdown keyboard-nav>
				<button id=""toVariableDropdown"" uib-dropdown-toggle>insert variable</button>
				<ul class=""dropdown-menu js-number-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""toVariableDropdown""></ul>
			</div>
		</div>
		");
#nullable restore
#line (16,3)-(16,243) "/Views/Shared/EditorTemplates/StepGdsRefundEmdAction.cshtml"
// Underscores in the anonymous object's property names become hyphens, so data_bindvalue is
// written as data-bindvalue and data_maxlength_with_variables as data-maxlength-with-variables.
// maxlength 150 caps raw typing in the browser, while the with-variables attribute carries the
// name "waiverCodeMaxLength" rather than a number.
Write(Html.TextBoxFor(m => m.WaiverCode, new { @class = "form-control", @data_bind = "true", @data_bindvalue = "waiverCodeWithVariablesValidator", @data_checktype = "alphanumeric", @maxlength = 150, @data_name = "waiver code", @data_maxlength_with_variables = "waiverCodeMaxLength" }));

#line default
#line hidden
#nullable disable
            // The note's figure of 12 characters matches its own sample: "AA1234" (6) plus a space
            // (1) plus "01JAN" (5). The help-block spans are rendered empty as targets for error
            // and length notes.
            WriteLiteral(@"
		<span class=""help-block with-errors""></span>
		<span class=""help-block max-length-with-variables-notes""></span>
		<span class=""help-block waiver-from-segments-notes"">
			Variable {WaiverFromSegments} uses 12 characters to display the flight number and the date of the cancelled flight (AA1234 01JAN) and is applied only if PNR is available.
		</span>
	</div>
	<div class=""form-group label-clear mb-0"">
		");
#nullable restore
#line (23,3)-(23,39) "/Views/Shared/EditorTemplates/StepGdsRefundEmdAction.cshtml"
// Html.Hidden with only a name looks up its value by that name in model state and then in the view
// data and model, so the saved NoWorkBehaviour value is prefilled. This hidden input, not the
// dropdown, is the form field that gets posted.
Write(Html.Hidden("NoWorkBehaviour"));

#line default
#line hidden
#nullable disable
            // The list offers the data-values Ok, Fail and Fatal but shows the captions "Failed"
            // and "Fatal error", so the data-value strings, not the visible text, must stay in
            // step with the NoWorkBehaviour values.
            WriteLiteral(@"
		<label>If nothing to refund, consider result as</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""noWorkBehaviour"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.<i class=""icon-excl js-no-work-info has-tooltip ml-0.5"" data-container=""body"" data-placement=""right"" title=""System will stop processing the PNR and notify by e-mail.""></i>
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""noWorkBehaviour"">
				<li>
					<span data-value=""Ok"">Ok</span>
				</li>
				<li>
					<span data-value=""Fail"">Failed</span>
				</li>
				<li>
					<span data-value=""Fatal"">Fatal error</span>
				</li>
			</ul>
		</span>
	</div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked RazorInject are filled by the view activator from the request's
        /// services before ExecuteAsync runs; the private setters keep view code from replacing
        /// them.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html is the helper typed to StepGdsRefundEmdAction, which lets TextBoxFor take the
        /// lambda m =&gt; m.WaiverCode and derive the field name "WaiverCode" from it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsRefundEmdAction> Html { get; private set; }
    }
}
#pragma warning restore 1591
