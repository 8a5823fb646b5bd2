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
    #line 1 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
using EVDEFEN.Core.Extensions

    
    #line default
#line hidden
    #nullable disable
    ;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"8de4786435c83576593c0691dee65545decdda5f2c96bd45c15007a80dc0a8ef", @"/Views/PriceOptimizerMonitor/Booking.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Booking.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_PriceOptimizerMonitor_Booking : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<div class=\"modal-booking\">\n\t<div class=\"modal-header dialog-header-confirm\">\n\t\t<button type=\"button\" class=\"close\" ng-click=\"close()\"><i class=\"uil icon-x\"></i></button>\n\t\t<h4 class=\"modal-title\"><span class=\"title-content\">{{pnr}}</span></h4>\n\t</div>\n\t<div class=\"modal-body\">\n\t\t<ul class=\"nav nav-tabs\">\n\t\t\t<li class=\"active\" ng-if=\"!hideProcessingTab\"><a href=\"#processing\" data-toggle=\"tab\">Processing</a></li>\n\t\t\t<li ng-class=\"{\'active\': hideProcessingTab}\"><a href=\"#client\" data-toggle=\"tab\">Client</a></li>\n\t\t\t<li><a href=\"#remarks\" data-toggle=\"tab\">Remarks</a></li>\n\t\t\t<li ng-if=\"gdsType === \'Telvonia\'\"><a href=\"#alerts\" data-toggle=\"tab\">Alerts</a></li>\n\t\t\t<li><a href=\"#trip\" data-toggle=\"tab\">Trip</a></li>\n\t\t\t<li><a href=\"#tickets\" data-toggle=\"tab\">Documents</a></li>\n\t\t\t<li ng-if=\"!hideInfoTab\"><a href=\"#info\" data-toggle=\"tab\">Info</a></li>\n\t\t\t<li ng-if=\"!hideOtherTab\"><a href=\"#other\" data-toggle=\"tab\">Other</a></li>\n\t\t\t<li ng-if=\"!hideEmailsTab\"><a href=\"#emails\" data-toggle=\"tab\">E-mails</a></li>\n\t\t</ul>\n\t\t<div class=\"tab-content\">\n\t\t\t<div class=\"tab-pane active\" ng-if=\"!hideProcessingTab\" id=\"processing\">\n\t\t\t\t");
#nullable restore
#line 19 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
            Write(Html.Partial("Booking/BookingProcessing"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" ng-class=\"{'active': hideProcessingTab}\" id=\"client\">\n\t\t\t\t");
#nullable restore
#line 22 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingClient"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" id=\"remarks\">\n\t\t\t\t");
#nullable restore
#line 25 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingRemarks"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" id=\"alerts\" ng-if=\"gdsType === 'Telvonia'\">\n\t\t\t\t");
#nullable restore
#line 28 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingAlerts"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" id=\"trip\">\n\t\t\t\t");
#nullable restore
#line 31 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingTrip"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" id=\"tickets\">\n\t\t\t\t");
#nullable restore
#line 34 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingTickets"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" id=\"info\" ng-booking-info=\"true\">\n\t\t\t\t");
#nullable restore
#line 37 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingInfo"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" id=\"other\">\n\t\t\t\t");
#nullable restore
#line 40 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingOther"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t\t<div class=\"tab-pane\" id=\"emails\">\n\t\t\t\t");
#nullable restore
#line 43 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking.cshtml"
			 Write(Html.Partial("Booking/BookingEmails"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t\t</div>\n\t\t</div>\n\t</div>\n\t<div class=\"modal-footer\">\n\t\t<button type=\"button\" class=\"md-new-button md-contained\" ng-click=\"close()\">OK</button>\n\t</div>\n</div>");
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
