/*
 * Renders the editor form for a SplitPnrCondition inside one panel marked with data-init-method
 * splitPnrCondition. It writes a hidden $type input with the model's runtime type name and a
 * hidden SplitCheckType input filled from the model. It then writes a sentence, "This PNR was
 * split … another PNR", whose middle is an Angular UI dropdown offering Any ("from or to"),
 * SplitTo ("to") and SplitFrom ("from") as data-value entries. There is no server-side branching,
 * so every model renders the same markup apart from the two hidden values.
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
    // The Identifier gives the view path under Shared/EditorTemplates, which is how this page is
    // found as the editor template for a SplitPnrCondition model.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"5661597c9a26eea230e672d87354594b463b57b01bf50add76fad0a96dbd754f", @"/Views/Shared/EditorTemplates/SplitPnrCondition.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/SplitPnrCondition.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_SplitPnrCondition : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.Conditions.SplitPnrCondition>
    #nullable disable
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole panel in one pass with no awaits, which is why warning CS1998 is
        /// suppressed around it.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\n<div class=\"panel-body condition-split-pnr\" role=\"form\" data-init-method=\"splitPnrCondition\">\n\t");
#nullable restore
#line (2,2)-(2,60) 1 "/Views/Shared/EditorTemplates/SplitPnrCondition.cshtml"
// The runtime type of Model is posted as $type next to the condition's own fields. A null Model
// throws here, so the template needs an instance.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
WriteLiteral("\n\t<div class=\"form-group\">\n\t\t");
#nullable restore
#line (4,3)-(4,28) 1 "/Views/Shared/EditorTemplates/SplitPnrCondition.cshtml"
// Html.Hidden with only a name takes its value from the model's SplitCheckType (or ModelState), so
// the form posts back the stored choice unchanged unless the value is changed before submit.
Write(Html.Hidden("SplitCheckType"));

#line default
#line hidden
#nullable disable
// The dropdown items are plain spans with data-value attributes and no form names. They post
// nothing themselves; only the hidden SplitCheckType input above is submitted. The label with id
// splitCheckType starts empty from the server.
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
        /// Injected by the view activator. Nothing in this page's markup builds a URL with it.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Bound to SplitPnrCondition, so the Hidden calls look values up on that model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.Conditions.SplitPnrCondition> Html { get; private set; }
    }
}
#pragma warning restore 1591
