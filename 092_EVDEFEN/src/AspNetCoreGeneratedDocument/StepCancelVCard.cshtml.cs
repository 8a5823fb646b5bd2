/*
 * Renders the editor form for a StepCancelVCard workflow step. It writes a hidden $type input with
 * the model's runtime type name, a "Cancel all cards" checkbox pre-checked from
 * Model.CancelAllCards, and a CancelReason select. The select is built by walking every
 * VCard.VCardCancellationReason member, keeping only those that StepCancelVCard.IsUseCancelReason
 * accepts, and marking the one equal to Model.CancelReason as selected. Each option posts the
 * member name and shows the text from VCardCancellationReasonHelper.ToHumanString.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"3e7ea8b924012e87d1315db820aa26dc40f55e6386a375e58e1144340f625071", @"/Views/Shared/EditorTemplates/StepCancelVCard.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StepCancelVCard : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepCancelVCard>
    #nullable disable
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the form markup in one pass with no awaits, which is why warning CS1998 is
        /// suppressed around it.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\n<div class=\"form-horizontal\">\n\t");
#nullable restore
#line (3,2)-(3,60) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
// Posts the runtime type of Model as $type. A null Model throws here and again at the
// CancelAllCards check.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
WriteLiteral(@"
	<div class=""form-group"">
		<div class=""checkbox col-sm-offset-3 col-sm-4"">
			<label class=""v-tx-top"">
				<input type=""checkbox"" id=""CancelAllCards"" name=""CancelAllCards"" value=""true""");
// Comparing with == true writes checked only for true, and this also holds if CancelAllCards is a
// nullable bool (null leaves the box unchecked). An unchecked box posts no field at all, while a
// checked one posts "true".
if (Model.CancelAllCards == true) {
WriteLiteral(" checked=\"checked\"");
}
WriteLiteral(@"/> Cancel all cards
			</label>
		</div>
	</div>
	<div class=""form-group"">
		<label for=""CancelReason"" class=""col-sm-3 control-label"">Cancellation reason</label>
		<div class=""col-sm-4"">
			<select class=""form-control js-booking-place-type"" name=""CancelReason"">
");
#nullable restore
#line (16,4)-(19,5) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
				// The loop variable is typed, so each boxed value from Enum.GetValues is cast to
				// VCardCancellationReason. Options follow the order of the underlying values.
				foreach (VCard.VCardCancellationReason reason in Enum.GetValues(typeof (VCard.VCardCancellationReason)))
				{
					// Reasons that IsUseCancelReason rejects get no option. If it rejects every
					// member, the select is written with no options.
					if (EVDEFEN.Travel.Processor.WF.StepCancelVCard.IsUseCancelReason(reason))
					{

#line default
#line hidden
#nullable disable
WriteLiteral("\t\t\t\t\t\t");
#nullable restore
#line (18,7)-(18,10) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
// The tag is split into literal pieces ("<" and "option"), so it is written as plain text and
// never goes through tag-helper processing.
WriteLiteral("<");

#line default
#line hidden
#nullable disable
WriteLiteral("option value=\"");
#nullable restore
#line (18,27)-(18,33) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
// Write HTML-encodes the enum's ToString output, so the posted CancelReason is the member name.
Write(reason);

#line default
#line hidden
#nullable disable
WriteLiteral("\" ");
#nullable restore
#line (18,36)-(18,66) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
// Marks the option matching the model's current reason. If none matches (for example, the stored
// reason is one that was filtered out), no option is selected and the browser shows the first one.
if (Model.CancelReason == reason) {

#line default
#line hidden
#nullable disable
WriteLiteral("selected=\"selected\"");
#nullable restore
#line (18,97)-(18,99) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
}

#line default
#line hidden
#nullable disable
WriteLiteral(">");
#nullable restore
#line (18,101)-(18,156) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
// The visible label comes from ToHumanString and is HTML-encoded by Write. Only the value
// attribute matters for what is posted.
Write(VCard.VCardCancellationReasonHelper.ToHumanString(reason));

#line default
#line hidden
#nullable disable
WriteLiteral("</");
#nullable restore
#line (18,158)-(18,161) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
WriteLiteral("option");

#line default
#line hidden
#nullable disable
WriteLiteral(">\n");
#nullable restore
#line (19,5)-(21,6) 1 "/Views/Shared/EditorTemplates/StepCancelVCard.cshtml"
					}
				}

#line default
#line hidden
#nullable disable
// Closes the select and the containers opened around it. The loop writes only option elements, so
// the nesting stays balanced for any number of reasons.
WriteLiteral("\t\t\t</select>\n\t\t</div>\n\t</div>\n</div>");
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
        /// Bound to StepCancelVCard, which gives Model its typed CancelAllCards and CancelReason
        /// properties used in the checks above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepCancelVCard> Html { get; private set; }
    }
}
#pragma warning restore 1591
