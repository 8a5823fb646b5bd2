/*
 * Renders the editor form for a StepGdsSmartCancelItinerary step. The form holds a hidden "$type"
 * field, a two-choice mode dropdown (WholeItinerary or SegmentsByStatus) and a SegmentStatuses
 * text box bound to the model. Both the box and the period after the mode label switch on
 * model.Mode on the client. The server always emits the status field, and only the page script
 * decides whether it is visible.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;

    #line default
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSmartCancelItinerary.cshtml"
    using System.Linq.Expressions;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSmartCancelItinerary.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSmartCancelItinerary.cshtml"

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e605a00697667b0df903e42a0b27ec73a8aa13cac034f68c045a72026d8a068e", @"/Views/Shared/EditorTemplates/StepGdsSmartCancelItinerary.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsSmartCancelItinerary.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StepGdsSmartCancelItinerary : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsSmartCancelItinerary>
    #nullable disable
    {
        /// <summary>
        /// The [RazorInject] properties are set by the view activator before ExecuteAsync runs.
        /// Until then they hold the null from the null! initializer.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsSmartCancelItinerary> Html { get; private set; } = null!;
        #pragma warning disable 1998
        /// <summary>
        /// Contains no await, so the async-without-await warning is switched off around it.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"
<div class=""step-gds-smart-cancel-itinerary"" data-init-method=""gdsSmartCancelItinerary"">
	");
#nullable restore
#line 4 "/Views/Shared/EditorTemplates/StepGdsSmartCancelItinerary.cshtml"
// Stores the name AssemblyQualifiedShortName gives for the model's runtime type in the hidden
// "$type" field.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
            // The hidden input named cancelItineraryMode is the posted carrier of the mode,
            // because the dropdown spans have no name. The period after the label shows only for
            // WholeItinerary, where the sentence ends without the status box.
            WriteLiteral(@"
	<div class=""form-group form-inline cancel-itinerary-mode-group"">
		<input type=""hidden"" id=""CancelItineraryMode"" name=""cancelItineraryMode"" />
		<span uib-dropdown>
			<label class=""inplace-list"" id=""cancelItineraryMode"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label><span ng-show=""model.Mode=='WholeItinerary'"">.</span>
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""cancelItineraryMode"">
				<li>
					<span data-value=""WholeItinerary"">Cancel the entire itinerary</span>
				</li>
				<li>
					<span data-value=""SegmentsByStatus"">Cancel segments with specific status code</span>
				</li>
			</ul>
		</span>
		");
#nullable restore
#line 18 "/Views/Shared/EditorTemplates/StepGdsSmartCancelItinerary.cshtml"
	   // "\\s" in the C# string reaches the page as \s. The pattern asks for two-character
	   // alphanumeric codes separated by a comma, a space, or a comma and space: "UX, HX" and "UX
	   // HX" pass, while "UX,,HX", "UX,  HX" and "U" fail. ng_show only hides the box, so it stays
	   // in the form when the mode is WholeItinerary.
	   Write(Html.TextBoxFor(m => m.SegmentStatuses, new {
					    @class = "form-control upper-codes segment-statuses js-segment-statuses",
					    pattern = "([A-Za-z0-9]{2}(,|\\s|,\\s))*[A-Za-z0-9]{2}$",
					    pattern_message = "Incorrect status code entered.",
					    ng_show = "model.Mode=='SegmentsByStatus'",
					    placeholder = "example: UX, HX"
				    }));

#line default
#line hidden
#nullable disable
            // Closes the error span, the mode group and the root div, and ends the page.
            WriteLiteral("\n\t\t<span class=\"help-block with-errors\"></span>\n\t</div>\n</div>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
