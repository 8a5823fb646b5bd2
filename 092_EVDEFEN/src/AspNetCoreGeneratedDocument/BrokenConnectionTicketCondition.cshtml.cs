/*
 * Renders the editor markup for a ticket-scoped broken-connection condition. The output is a
 * wrapper div, a hidden "$type" field, a fixed notice that minimum connecting time is checked for
 * the segments covering the ticket, and a hidden NoWorkBehaviour field with a Fatal/Ok/Fail
 * dropdown. The structure and write order match the broken-connection condition editor above. The
 * differences are the model type, which sits in a TicketConditions namespace, the wrapper's class
 * and data-init-method values, and the wording of the notice and the dropdown prompt. All output
 * comes from one synchronous pass of ExecuteAsync, using the Html helper the view engine injects
 * beforehand.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"
using EVDEFEN.Travel.Processor.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"
using EVDEFEN.Web.Admin.Services;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BrokenConnectionTicketCondition.cshtml"
using BelbeRix;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// The first checksum covers this template's source and differs from the non-ticket editor's.
    /// The _ViewImports checksum is identical across these templates because they share one imports
    /// file.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"18ab943839b26fffae544e3d0e03fe6f26ba8099574dcaea327e0d1350fa9f60", @"/Views/Shared/EditorTemplates/BrokenConnectionTicketCondition.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/BrokenConnectionTicketCondition.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_BrokenConnectionTicketCondition : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.Conditions.TicketConditions.BrokenConnectionTicketCondition>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The method is declared async without any await, which is why warning 1998 is suppressed.
        /// Its task is already complete on return.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The broken-connection-ticket-condition class and the brokenConnectionTicketCondition
            // init value are what distinguish this block from the non-ticket editor's otherwise
            // matching markup.
            WriteLiteral("\n<div class=\"panel-body form-inline broken-connection-ticket-condition\" data-init-method=\"brokenConnectionTicketCondition\">\n\t");
            // Calling GetType() on Model requires a non-null model. It also means a subclass
            // instance writes its own type, not the declared BrokenConnectionTicketCondition, into
            // "$type".
            Write(Html.Hidden("$type", Model.GetType().AssemblyQualifiedShortName()));
            // The notice text is fixed markup with no model values. Every instance of this
            // condition shows the same explanation.
            WriteLiteral(@"
	<div class=""form-group info-group"">
		<label class=""notes"">Minimum Connecting Time for segments covering the ticket is valid.</label>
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
            // The hidden field takes its value by name from model state, then from view data or
            // the model's NoWorkBehaviour property. A failed post therefore redisplays the
            // submitted choice.
            Write(Html.Hidden("NoWorkBehaviour"));
            // The prompt speaks of failing to retrieve segments rather than of having none. The
            // three options and their Fatal/Ok/Fail data values are the same as in the non-ticket
            // editor.
            WriteLiteral(@"
		<label>If the system is unable to retrieve segments for MCT check, consider the result as</label>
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
        /// RazorInject properties are filled by the view activator. Until then they hold null
        /// despite the default! initializer, which only quiets the nullable analysis.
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
        /// The helper's generic argument matches the page model type. Any strongly typed helper
        /// call added here would be checked against BrokenConnectionTicketCondition.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<EVDEFEN.Travel.Processor.Conditions.TicketConditions.BrokenConnectionTicketCondition> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
