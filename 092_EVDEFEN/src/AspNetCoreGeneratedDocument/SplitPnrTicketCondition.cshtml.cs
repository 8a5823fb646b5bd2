/*
 * Renders the editor form for a SplitPnrTicketCondition, the ticket-condition type under
 * TicketConditions. It writes a hidden $type input with the model's runtime type name, a hidden
 * SplitCheckType input, and the same "This PNR was split … another PNR" dropdown with the values
 * Any, SplitTo and SplitFrom. The markup matches the SplitPnrCondition template except for the
 * panel's CSS class and its data-init-method name, splitPnrTicketCondition. Because the model type
 * differs, the $type value posted differs, which is what separates the two conditions in a
 * submitted form.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System.Linq;
    using System.Threading.Tasks;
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
    // The Identifier is the view path under Shared/EditorTemplates by which this page is looked up
    // as the editor template for a SplitPnrTicketCondition model.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"9bba3214e8dabab0d05a71be24a1b361cff51647321411ab61cb6c3d98b6b59b", @"/Views/Shared/EditorTemplates/SplitPnrTicketCondition.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/SplitPnrTicketCondition.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_SplitPnrTicketCondition : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.Conditions.TicketConditions.SplitPnrTicketCondition>
    #nullable disable
    {
        #pragma warning disable 1998
        /// <summary>
        /// One straight pass of writes with no awaits, so warning CS1998 is switched off around the
        /// method.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
// The class condition-split-pnr-ticket and data-init-method splitPnrTicketCondition are the only
// markup that tells this panel apart from the non-ticket split-PNR panel.
WriteLiteral("\n<div class=\"panel-body condition-split-pnr-ticket\" role=\"form\" data-init-method=\"spl" +
"itPnrTicketCondition\">\n\t");
#nullable restore
#line (2,2)-(2,60) 1 "/Views/Shared/EditorTemplates/SplitPnrTicketCondition.cshtml"
// Posts the runtime type of Model as $type. Model must not be null, or GetType throws.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
WriteLiteral("\n\t<div class=\"form-group\">\n\t\t");
#nullable restore
#line (4,3)-(4,28) 1 "/Views/Shared/EditorTemplates/SplitPnrTicketCondition.cshtml"
// The hidden input named SplitCheckType carries the stored enum value, read by name from the model
// or ModelState.
Write(Html.Hidden("SplitCheckType"));

#line default
#line hidden
#nullable disable
// The data-value strings Any, SplitTo and SplitFrom have to match what the SplitCheckType field
// accepts for a posted value to bind. The spans themselves submit nothing.
WriteLiteral(@"
		<label class=""notes"">This PNR was split</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""splitCheckType"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""splitCheckType"">
				<li>
					<span data-value=""Any"">from or to</span>
				</li>
				<li>
					<span data-value=""SplitTo"">to</span>
				</li>
				<li>
					<span data-value=""SplitFrom"">from</span>
				</li>
			</ul>
			<label>another PNR.</label>
		</span>
	</div>
</div>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Injected by the view activator. This page builds no URLs with it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to SplitPnrTicketCondition, so helper lookups such as Hidden("SplitCheckType")
        /// resolve against that model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.Conditions.TicketConditions.SplitPnrTicketCondition> Html { get; private set; }
    }
}
#pragma warning restore 1591
