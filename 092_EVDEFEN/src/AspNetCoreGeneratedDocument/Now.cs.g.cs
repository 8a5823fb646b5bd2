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
    #line 1 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/Passengers/Now.cshtml"
using EVDEFEN.Core.Extensions

    
    #line default
#line hidden
    #nullable disable
    ;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"3297103bf6936ef0c87279537d40499243122b8b5103abe699265c11a388addf", @"/Views/Passengers/Now.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Passengers/Now.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Passengers_Now : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #line hidden
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 2 "C:/TFS/Extranet/main/EVDEFEN.Web/TravelLog/Views/Passengers/Now.cshtml"
  
    Layout = "~/Views/Shared/_Layout_modern.cshtml";
    ViewBag.Title = "Passenger tracker";

#line default
#line hidden
#nullable disable
            DefineSection("Header", async() => {
                WriteLiteral(" ");
            }
            );
            WriteLiteral("<h1 class=\"text-center mt-7\">Now</h1>\n");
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
