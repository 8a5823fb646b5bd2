/*
 * Renders the editor form for an SfAndApisCheck condition as one panel whose data-init-method
 * attribute names a client-side setup routine. It writes two hidden inputs: $type, holding the
 * model's runtime type name, and CheckLevel. Next comes a dropdown whose items carry SecureFlight
 * or APIS as data-value, and an Angular-bound checkbox that swaps that dropdown for fixed
 * "SFPD/APIS" text. The note under the checkbox depends on the current user's role: users in the
 * Technical role get links to the Country and Carrier settings pages, and everyone else gets the
 * same sentence without links.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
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
    // The Identifier metadata is the view path under Shared/EditorTemplates, so MVC can pick this
    // page as the editor template for an SfAndApisCheck model.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"ae6474904afb33a9c9d00ffec11ed2346ad5391ed56975f9eb75f285410d30e3", @"/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_SfAndApisCheck : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.Conditions.SfAndApisCheck>
    #nullable disable
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the markup strictly top to bottom into the page's output, with one server-side
        /// branch on the user's role. The method is async but awaits nothing, which is why warning
        /// CS1998 is switched off around it.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\n<div class=\"panel-body condition-sf-and-apis-check\" data-init-method=\"sfAndApisCheck\">\n\t");
#nullable restore
#line (2,2)-(2,60) 1 "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml"
// Model.GetType() reads the runtime type, so a derived model reports its own type, not
// SfAndApisCheck. A null Model would throw a NullReferenceException here, so the template needs a
// model instance.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
WriteLiteral("\n\t<div class=\"form-group\">\n\t\t");
#nullable restore
#line (4,3)-(4,23) 1 "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml"
// With no explicit value, Html.Hidden fills the input from the model or ModelState entry named
// CheckLevel. If neither holds a value, the input is written with an empty value.
Write(Html.Hidden("CheckLevel"));

#line default
#line hidden
#nullable disable
// ng-show reads the same useCarriersAndCountries scope value that the checkbox below binds with
// ng-model. Checking the box hides the SecureFlight/APIS dropdown and shows the fixed SFPD/APIS
// label instead.
WriteLiteral(@"
		<span ng-show=""!useCarriersAndCountries"" uib-dropdown>
			<label class=""inplace-list"" id=""checkLevel"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""checkLevel"">
				<li>
					<span data-value=""SecureFlight"">SFPD</span>
				</li>
				<li>
					<span data-value=""APIS"">APIS</span>
				</li>
			</ul>
		</span>
		<span ng-show=""useCarriersAndCountries"">SFPD/APIS</span>
		<label>is missing for any of the passengers.</label>
		<i class=""has-tooltip info-icon"" tooltip-placement=""right"" uib-tooltip-html=""'Secure Flight Passenger Data (SFPD) consists of the passenger name, date of birth and gender.<br>Advance Passenger Information System (APIS) consists of SFPD and also the travel document.'"">
			<svg><use xlink:href=""/content/img/icons.svg#info""></use></svg>
		</i>
	</div>
	<div class=""form-group"">
		<div class=""checkbox"">
			<label>
				<input ng-model=""useCarriersAndCountries"" type=""checkbox"" id=""UseCarriersAndCountries"" name=""UseCarriersAnd");
// The server never writes a checked attribute, so the box's initial state comes only from the
// Angular binding. When unchecked, the browser posts no UseCarriersAndCountries field at all,
// rather than "false".
WriteLiteral("Countries\" class=\"js-use-carriers-and-countries\" value=\"true\">\n");
#nullable restore
#line (28,5)-(28,84) 1 "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml"
 // UserContext.Current is read again on every render. Role membership therefore decides per
 // request which of the two sentences is written.
 if (EVDEFEN.Web.Services.User.UserContext.Current.IsInRole(BelbeRix.ApplicationUserRoleEnum.Technical))
{

#line default
#line hidden
#nullable disable
WriteLiteral("\t\t\t\t\t<span>\n\t\t\t\t\t\tOnly if required by <a");
// The href attribute is written in parts (opening, value, closing) so the URL value goes through
// the page's attribute-value writer and is not pasted in as a raw literal.
BeginWriteAttribute("href", " href=\"", 1489, "\"", 1512, 1);
#nullable restore
#line (31,42)-(31,64) 1 "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml"
// The final false argument marks the value as non-literal, so the string from Url.Countries() is
// HTML-encoded before it is written.
WriteAttributeValue("", 1496, Url.Countries(), 1496, 16, false);

#line default
#line hidden
#nullable disable
EndWriteAttribute();
WriteLiteral(" target=\"_blank\" class=\"new-window\">Country <i class=\"uil icon-external-link\"></i></a> or\n" +
"\t\t\t\t\t\t<a");
BeginWriteAttribute("href", " href=\"", 1611, "\"", 1633, 1);
#nullable restore
#line (32,15)-(32,36) 1 "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml"
WriteAttributeValue("", 1618, Url.Carriers(), 1618, 15, false);

#line default
#line hidden
#nullable disable
EndWriteAttribute();
// The closing text finishes the sentence for technical users. The same sentence in the else branch
// has no links.
WriteLiteral(" target=\"_blank\" class=\"new-window\">Carrier <i class=\"uil icon-external-link\"></i></a> settings.\n\t\t\t\t\t</span>\n");
#nullable restore
#line (34,4)-(37,4) 1 "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml"
 } else {

#line default
#line hidden
#nullable disable
// Users outside the Technical role get the plain sentence without links.
WriteLiteral("\t\t\t\t\t<span>Only if required by Country or Carrier settings.</span>\n");
#nullable restore
#line (36,2)-(36,8) 1 "/Views/Shared/EditorTemplates/SfAndApisCheck.cshtml"
}

#line default
#line hidden
#nullable disable
// These closing tags must stay balanced with the panel div, form-group, checkbox and label opened
// earlier. Both role branches write only a span, so the nesting is the same either way.
WriteLiteral("\t\t\t</label>\n\t\t</div>\n\t</div>\n</div>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Injected before ExecuteAsync runs. This page needs it to build the Country and Carrier
        /// links for technical users.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to SfAndApisCheck, so the Hidden calls above resolve their values against this
        /// model and its ModelState.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.Conditions.SfAndApisCheck> Html { get; private set; }
    }
}
#pragma warning restore 1591
