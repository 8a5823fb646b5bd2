#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 2 "/Views/Templates/HttpNotificationDetails.cshtml"
using Microsoft.AspNetCore.Components.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 1 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.TransferReportFilter;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.Tour;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.TransferRoute;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.Api.Proxy;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.Api.Proxy.Response;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.SupplierApi;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Enums;

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.FlightStats;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Models.Subscription;

#line default
#line hidden
#nullable disable
#nullable restore
#line 12 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel;

#line default
#line hidden
#nullable disable
#nullable restore
#line 13 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.BSP;

#line default
#line hidden
#nullable disable
#nullable restore
#line 14 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.TourSearch;

#line default
#line hidden
#nullable disable
#nullable restore
#line 15 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer.Search;

#line default
#line hidden
#nullable disable
#nullable restore
#line 16 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer;

#line default
#line hidden
#nullable disable
#nullable restore
#line 17 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer.FlightSearch;

#line default
#line hidden
#nullable disable
#nullable restore
#line 18 "/Views/_ViewImports.cshtml"
using EVDEFEN.Configuration;

#line default
#line hidden
#nullable disable
#nullable restore
#line 19 "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Api;

#line default
#line hidden
#nullable disable
#nullable restore
#line 20 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Services;

#line default
#line hidden
#nullable disable
#nullable restore
#line 21 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.MiddleWares;

#line default
#line hidden
#nullable disable
#nullable restore
#line 22 "/Views/_ViewImports.cshtml"
using EVDEFEN.Security;

#line default
#line hidden
#nullable disable
#nullable restore
#line 23 "/Views/_ViewImports.cshtml"
using EVDEFEN.API.Internal;

#line default
#line hidden
#nullable disable
#nullable restore
#line 24 "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Extensions;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Each checksum attribute pairs a SHA-256 hash with the path of a view source file: this page
    /// and the shared _ViewImports file whose using directives appear above. Razor hosting can use
    /// these to check whether the class still matches those files. The Identifier metadata names
    /// the page by its view path, and CreateNewOnMetadataUpdate lets hot reload replace the class
    /// with a new type rather than patch it in place.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"ca16e8417a57e56964567a2a10904786c9d1cad54ecf5210d088b86e262ba9d1", @"/Views/Templates/HttpNotificationDetails.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Templates/HttpNotificationDetails.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Templates_HttpNotificationDetails : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The view engine calls this to render the page body. It contains no await, so CS1998 is
        /// switched off around it, and it completes synchronously, returning an already finished
        /// task.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 4 "/Views/Templates/HttpNotificationDetails.cshtml"
  
    // The body is written into this shared layout. The layout runs only after ExecuteAsync
    // returns, so the ViewBag values set next are in place by then, whatever their order here.
    Layout = "~/Views/Shared/_Layout_modern.cshtml";
    // ViewBag is a dynamic view over ViewData, which the layout reaches through the same view
    // context, so the title set here is visible there.
    ViewBag.Title = "Templates";
    // This depends on the injected Url property having been filled at activation. Templates is an
    // extension on IUrlHelper, and its result is stored unchanged.
    ViewBag.Url = Url.Templates();

#line default
#line hidden
#nullable disable
            // WriteLiteral sends the string without HTML encoding, so the tags, tabs and newlines
            // reach the response exactly as written. The custom element is emitted with no
            // children.
            WriteLiteral("<div class=\"wrapper\">\n\t<div class=\"http-notification-template-container\">\n\t\t<http-notification-template></http-notification-template>\n\t</div>\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each RazorInject property is set from the request's services when the page is activated,
        /// before ExecuteAsync. The default! initializer only silences nullable warnings, so the
        /// property is null until activation.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url is the only injected service that this page's body calls.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// The helper's type argument is dynamic to match RazorPage&lt;dynamic&gt;, since the page
        /// declares no model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
