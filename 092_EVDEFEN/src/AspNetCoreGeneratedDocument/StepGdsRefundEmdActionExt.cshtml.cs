/*
 * Renders the editor form for a StepGdsRefundEmdActionExt model: a wrapper div holding a hidden
 * "$type" field, a client-side condition builder for choosing EMDs, and a hidden NoWorkBehaviour
 * field with its in-place dropdown. On the server, only the type name and NoWorkBehaviour are read
 * from the model; the condition filter is bound in the browser through the model.Filter
 * expression. ExecuteAsync writes the markup in one pass using the injected Html helper.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"c0e65a485cab0d8bc5defb595dde5a00a8f25249796a364c2ff84fc9ecd368b7", @"/Views/Shared/EditorTemplates/StepGdsRefundEmdActionExt.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsRefundEmdActionExt.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_StepGdsRefundEmdActionExt : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsRefundEmdActionExt>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Fragments are written in the order of these statements, and nothing here branches, so
        /// every request gets the same markup apart from the two model-derived values.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The wrapper uses the class step-gds-refund-emd and data-init-method emdRefund, which
            // differ from the StepGdsRefundEmdAction template's gdsRefundEmd, so the two step
            // kinds stay distinguishable on one page.
            WriteLiteral("\n<div class=\"step-gds-refund-emd\" data-init-method=\"emdRefund\">\n\t");
#nullable restore
#line (3,2)-(3,97) "/Views/Shared/EditorTemplates/StepGdsRefundEmdActionExt.cshtml"
// Model must be non-null because GetType() is called on it directly; the posted name is that of
// the runtime type, not the declared one.
Write(Html.Hidden("$type", DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
            // The complex-condition element is passed through unchanged for the client. Its
            // attribute values are AngularJS expressions: group-type="'emdFilter'" passes a quoted
            // string literal, while filter="model.Filter" refers to scope data. The inner single
            // quotes are what make the group type a literal.
            WriteLiteral(@"
	<div class=""form-group conditions-group"">
		<label>Optional conditions to select EMDs for refund</label>
		<complex-condition filter=""model.Filter"" group-type=""'emdFilter'"" view-props=""viewProps"" invert-condition-class=""beforeOpenResult.invertConditionClass""
			condition-groups=""beforeOpenResult.conditionGroups"" submit-handlers=""submitHandlers"">
		</complex-condition>
	</div>
	<div class=""form-group no-work-behaviour-group"">
		");
#nullable restore
#line (12,3)-(12,39) "/Views/Shared/EditorTemplates/StepGdsRefundEmdActionExt.cshtml"
// Like the other name-only hidden fields, its value is taken from model state or the model's
// NoWorkBehaviour property, so an existing step opens with its saved choice.
Write(Html.Hidden("NoWorkBehaviour"));

#line default
#line hidden
#nullable disable
            // The tooltip here speaks of the EMD rather than the PNR; the data-value strings Ok,
            // Fail and Fatal are the choices offered for the hidden field above.
            WriteLiteral(@"
		<label>If nothing to refund, consider the result as</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""noWorkBehaviour"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.<i class=""icon-excl js-no-work has-tooltip v-middle ml-1"" data-container=""body"" data-placement=""right"" title=""System will stop processing the EMD and notify by e-mail.""></i>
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
        /// Filled by the view activator before ExecuteAsync runs; the private setter leaves the
        /// instance chosen by the framework in place.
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
        /// Html is typed to StepGdsRefundEmdActionExt, matching the page's model type, so helper
        /// lookups by name resolve against that model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsRefundEmdActionExt> Html { get; private set; }
    }
}
#pragma warning restore 1591
