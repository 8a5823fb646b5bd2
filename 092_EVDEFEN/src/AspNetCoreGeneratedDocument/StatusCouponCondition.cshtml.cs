/*
 * Renders the editor form for a StatusCouponCondition ticket condition as a single panel marked
 * with data-init-method couponStatusTicketCondition. All it shows of the model is Statuses, handed
 * to Html.EditorFor, so the inputs inside come from whatever editor template MVC picks for that
 * property's type. Unlike the split-PNR and SFPD/APIS templates, this page writes no hidden $type
 * input.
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
    // The Identifier is the view path under Shared/EditorTemplates, through which this page serves
    // as the editor template for a StatusCouponCondition model.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"ec26cb7dd5078ea011fc02d1514c3525d843c6b1d76cce059cf84e235a9ab269", @"/Views/Shared/EditorTemplates/StatusCouponCondition.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StatusCouponCondition.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StatusCouponCondition : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.Conditions.TicketConditions.StatusCouponCondition>
    #nullable disable
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes the panel with no awaits, so warning CS1998 is suppressed around it.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
// The outer divs set up a full-width Bootstrap row and an inline form-group with class
// coupon-statuses. The nested editor output lands inside that group.
WriteLiteral("\n<div class=\"panel-body status-coupon-condition ticket-condition\" data-init-method=\"co" +
"uponStatusTicketCondition\">\n\t<div class=\"row\">\n\t\t<div class=\"form-group col-md-1" +
"2\">\n\t\t\t<div class=\"form-group form-inline coupon-statuses\">\n\t\t\t\t");
#nullable restore
#line (5,5)-(5,84) 1 "/Views/Shared/EditorTemplates/StatusCouponCondition.cshtml"
// EditorFor resolves a template from the declared type of Statuses and prefixes the names of the
// inputs it renders with "Statuses", so they bind back to that property on post. A null Statuses
// is passed to that template as a null model.
Write(Html.EditorFor(m => m.Statuses));

#line default
#line hidden
#nullable disable
// The help-block span is written empty. Any message it shows is not supplied from the server here.
WriteLiteral("\n\t\t\t\t<span class=\"help-block with-errors\"></span>\n\t\t\t</div>\n\t\t</div>\n\t</div>\n</div>");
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
        /// Bound to StatusCouponCondition, which lets EditorFor take the strongly typed lambda m
        /// =&gt; m.Statuses.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.Conditions.TicketConditions.StatusCouponCondition> Html { get; private set; }
    }
}
#pragma warning restore 1591
