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
    #line 1 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/PriceOptimizerMonitor/Booking/BookingEmails.cshtml"
using EVDEFEN.Core.Extensions

    
    #line default
#line hidden
    #nullable disable
    ;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"f0b036c9fb679e870ee94b360566a8166041ae842b60490180487726713030ac", @"/Views/PriceOptimizerMonitor/Booking/BookingEmails.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Booking/BookingEmails.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_PriceOptimizerMonitor_Booking_BookingEmails : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<div class=\"emails\">\n\t<table class=\"table table-condensed table-striped booking-emails heading-table\">\n\t\t<thead ng-if=\"emails.length\">\n\t\t\t<tr>\n\t\t\t\t<th>Sent</th>\n\t\t\t\t<th>To</th>\n\t\t\t\t<th>Subject</th>\n\t\t\t</tr>\n\t\t</thead>\n\t\t<tbody ng-if=\"emails.length\">\n\t\t\t<tr ng-repeat=\"email in emails\">\n\t\t\t\t<td class=\"nowrap\">\n\t\t\t\t\t<span ng-bind-html=\"email | emailSent\" ng-class=\"{'with-error-tooltip': email.Failed, 'cursor-default': !email.IsSent}\" ng-smart-tooltip=\"getEmailTooltip(email)\" tooltip-class=\"email-error-tooltip\"></span>\n\t\t\t\t</td>\n\t\t\t\t<td ng-bind-html=\"email.To | emailList\"></td>\n\t\t\t\t<td><a ng-click=\"showEmail(email.Id)\">{{email.Subject}}</a></td>\n\t\t\t</tr>\n\t\t</tbody>\n\t\t<tbody class=\"soft-hide\" ng-class=\"{'empty-table-msg': !emails.length}\">\n\t\t\t<tr>\n\t\t\t\t<td colspan=\"3\" class=\"h-center\">No e-mails were found</td>\n\t\t\t</tr>\n\t\t</tbody>\n\t</table>\n</div>");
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
