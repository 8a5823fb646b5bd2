#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "/Views/Templates/Index.cshtml"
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
    /// The two SHA-256 checksum attributes link this class to the page's own view file and to the
    /// shared _ViewImports file that supplies the using directives above, so Razor hosting can
    /// check that they still match. The Identifier metadata names the page by its view path, and
    /// CreateNewOnMetadataUpdate lets hot reload swap in a new type instead of editing this one in
    /// place.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"aa1fc6cfab360de7762a2715472d8312122ed522dd0624c2b88f1ceeac35bec8", @"/Views/Templates/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Templates/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Templates_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Called by the view engine to produce the page body. Nothing inside awaits, which is why
        /// CS1998 is disabled around it, and the returned task is already complete when the method
        /// ends.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 4 "/Views/Templates/Index.cshtml"
  
    // Sets the page to render inside the shared modern layout. The layout executes after this
    // body, so anything placed in ViewBag below is available to it.
    Layout = "~/Views/Shared/_Layout_modern.cshtml";
    // ViewBag writes go into ViewData, which the layout shares through the view context, so this
    // title reaches it.
    ViewBag.Title = "E-mail templates";
    // This needs the injected Url helper, which is set at page activation. Templates is an
    // extension method on IUrlHelper, and its return value is kept as is.
    ViewBag.Url = Url.Templates();

#line default
#line hidden
#nullable disable
            // WriteLiteral does no HTML encoding, so the leading newline and the custom tag are
            // written verbatim. The element is sent empty, with no attributes or children.
            WriteLiteral("\n<template-list-page></template-list-page>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// RazorInject properties are filled from the request's service container when the page is
        /// activated, ahead of ExecuteAsync. The default! initializer only quiets nullable
        /// analysis, so each stays null until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// The body of this page calls only this injected service, Url.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// The type argument is dynamic to match the RazorPage&lt;dynamic&gt; base, because the
        /// page declares no model type.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
