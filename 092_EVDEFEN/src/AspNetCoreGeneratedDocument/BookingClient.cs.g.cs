#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using global::Microsoft.AspNetCore.Builder;
    using global::Microsoft.AspNetCore.Hosting;
    using global::Microsoft.AspNetCore.Http;
    using global::Microsoft.AspNetCore.Http.Features;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Filters;
    using global::Microsoft.AspNetCore.Mvc.Localization;
    using global::Microsoft.AspNetCore.Mvc.RazorPages;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.Routing;
    using global::Microsoft.AspNetCore.Mvc.TagHelpers;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Routing;
    using global::Microsoft.Extensions.Configuration;
    using global::Microsoft.Extensions.DependencyInjection;
    using global::Microsoft.Extensions.Logging;
    using global::Microsoft.Extensions.Options;
    using global::Microsoft.Extensions.Primitives;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Threading.Tasks;
    
    #line default
    using global::EVDEFEN.Web.TravelAdmin.Views;
    
    #line default
    #nullable restore
    #line (1,2)-(1,30) 1 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Models

    
    #line default
#line hidden
    #nullable disable
    ;
    #nullable restore
    #line (2,2)-(2,44) 2 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Models.CommonModels

    
    #line default
#line hidden
    #nullable disable
    ;
    #nullable restore
    #line (3,2)-(3,42) 3 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Models.ViewModels

    
    #line default
#line hidden
    #nullable disable
    ;
    #nullable restore
    #line 1 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking/BookingClient.cshtml"
using EVDEFEN.Core.Extensions

    
    #line default
#line hidden
    #nullable disable
    ;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"5de9d7bfffe340fe1bf9e16e6186520d5559f6e5751275a6dc9c1e8014c077ba", @"/Views/PriceOptimizerMonitor/Booking/BookingClient.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Booking/BookingClient.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_PriceOptimizerMonitor_Booking_BookingClient : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<div class=\"client\">\n\t<div ng-if=\"bookingExists\">\n\t\t<dl ng-if=\"client.Emails.length > 0\" class=\"dl-horizontal\">\n\t\t\t<dt>E-mails</dt>\n\t\t\t<dd ng-repeat=\"email in client.Emails\">{{email.Value | lowercase}} <span ng-if=\"email.Type && email.Type != 'Unknown'\" class=\"notes\">({{email.Type | lowercase}})</span></dd>\n\t\t</dl>\n\t\t<dl ng-if=\"client.Phones.length > 0\" class=\"dl-horizontal\">\n\t\t\t<dt>Phones</dt>\n\t\t\t<dd ng-repeat=\"phone in client.Phones\">{{phone.Value}} <span ng-if=\"phone.Type && phone.Type != 'Unknown'\" class=\"notes\">({{phone.Type | lowercase}})</span></dd>\n\t\t</dl>\n\t\t<dl ng-if=\"client.Address\" class=\"dl-horizontal\">\n\t\t\t<dt>Address</dt>\n\t\t\t<dd ng-bind-html=\"client.Address | capitalize\"></dd>\n\t\t</dl>\n\t\t<dl ng-if=\"hasCustomerServiceRights && clientSiteUrl\" class=\"dl-horizontal\">\n\t\t\t<dt>&nbsp;</dt>\n\t\t\t<dd><a href=\"{{clientSiteUrl}}\" class=\"blank-target-link\" target=\"_blank\">View reservation as client</a></dd>\n\t\t</dl>\n\t</div>\n\t<div ng-else class=\"empty-msg\">\n\t\tNo client info was found\n\t</div>\n</div>");
        }
        #pragma warning restore 1998
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IUrlHelper Url { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IViewComponentHelper Component { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IJsonHelper Json { get; private set; }
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public IHtmlHelper<dynamic> Html { get; private set; }
        #nullable disable
    }
}
#pragma warning restore 1591
