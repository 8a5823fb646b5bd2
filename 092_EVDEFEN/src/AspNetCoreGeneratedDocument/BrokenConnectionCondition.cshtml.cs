/*
 * Renders the editor markup for a broken-connection condition model. The output is a wrapper div,
 * a hidden "$type" field derived from the model's runtime type, a fixed notice about minimum
 * connecting time, and a hidden NoWorkBehaviour field beside a dropdown whose items carry Fatal,
 * Ok and Fail. ExecuteAsync emits everything through WriteLiteral and Write in one straight pass,
 * so the HTML order is exactly the call order. Both dynamic fields come from the injected Html
 * helper, which the view engine sets before ExecuteAsync runs. Warning 1591 is switched off
 * because the public members here have no XML documentation.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"
using EVDEFEN.Travel.Processor.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"
using EVDEFEN.Web.Admin.Services;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionCondition.cshtml"
using BelbeRix;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// The two SHA-256 checksums record the template source and the shared _ViewImports file this
    /// class was built from. The Identifier metadata ties the class to that view path so it can be
    /// found when the template is requested.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"c295f108609fdc618f05577ec67207be0dae0ff159d490af62a426e268d2955a", @"/Views/Shared/EditorTemplates/BrokenConnectionCondition.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/BrokenConnectionCondition.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_BrokenConnectionCondition : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.Conditions.BrokenConnectionCondition>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Warning 1998 is disabled around this method because it is declared async but never
        /// awaits. Every write is synchronous, so the returned task is already complete when the
        /// method returns.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The broken-connection-condition class and the data-init-method value mark this
            // block. The ticket variant uses different values for both, so the two editors can be
            // told apart in the page.
            WriteLiteral("\n<div class=\"panel-body form-inline broken-connection-condition\" data-init-method=\"brokenConnectionCondition\">\n\t");
            // Model is dereferenced here, so the template expects a non-null model. GetType()
            // reports the runtime type rather than the declared one, so a derived instance writes
            // its own type into the "$type" value that AssemblyQualifiedShortName produces.
            Write(Html.Hidden("$type", Model.GetType().AssemblyQualifiedShortName()));
            WriteLiteral(@"
	<div class=""form-group info-group"">
		<label class=""notes"">Minimum Connecting Time is valid for all segments.</label>
		<div class=""help-block notes info"">
			<svg>
				<use xlink:href=""/content/img/icons.svg#error""></use>
			</svg>
			<div>
				<p>MCT can only be checked if active segments are present in the PNR.</p>
				<p>Historical snapshot of PNR segments cannot be used to determine MCT.</p>
			</div>
		</div>
	</div>
	<div class=""form-group no-work-behaviour-group"">
		");
            // Hidden called with only a name looks the value up by that name, first in model state
            // and then in view data and the model's NoWorkBehaviour property. A redisplayed form
            // therefore keeps what was last posted.
            Write(Html.Hidden("NoWorkBehaviour"));
            // The items store Fatal, Ok and Fail in data-value but show Error, True and False, so
            // the stored word and the visible word differ. The noWorkBehaviour label is empty in
            // the markup itself.
            WriteLiteral(@"
		<label>If there are no flight segments for MCT check, consider the result as</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""noWorkBehaviour"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""noWorkBehaviour"">
				<li>
					<span data-value=""Fatal"">Error</span>
				</li>
				<li>
					<span data-value=""Ok"">True</span>
				</li>
				<li>
					<span data-value=""Fail"">False</span>
				</li>
			</ul>
		</span>
	</div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each RazorInject property is assigned by the view activator after construction. The
        /// default! initializer only silences nullable warnings; the properties stay null until
        /// activation.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Html is typed to the model class, so expression-based helpers would be checked against
        /// its members at compile time. This template only uses name-based Hidden calls.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<EVDEFEN.Travel.Processor.Conditions.BrokenConnectionCondition> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
