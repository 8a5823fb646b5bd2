/*
 * Holds the directives that `_ViewImports.cshtml` contributes to the views next to it: a set of
 * project and framework namespaces that those pages can use without their own `using` lines. The
 * class that follows renders that imports page, and running it writes only twelve line breaks and
 * no markup. Its checksum attribute carries the same value that pages such as `VersionEdit` record
 * for `/Views/_ViewImports.cshtml`.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
#nullable restore
#line (2,1)-(2,34) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer.FlightSearch;

#line default
#line hidden
#nullable disable
#nullable restore
#line (3,1)-(3,32) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer;

#line default
#line hidden
#nullable disable
#nullable restore
#line (4,1)-(4,36) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Extensions;

#line default
#line hidden
#nullable disable
#nullable restore
#line (5,1)-(5,26) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Travel.BSP.XConnect;

#line default
#line hidden
#nullable disable
#nullable restore
#line (6,2)-(6,52) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using Microsoft.Extensions.Configuration;

#line default
#line hidden
#nullable disable
#nullable restore
#line (7,9)-(7,35) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Web.Admin.Extensions;

#line default
#line hidden
#nullable disable
#nullable restore
#line (9,1)-(9,49) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Services.Notifications.ViewModels;

#line default
#line hidden
#nullable disable
#nullable restore
#line (10,1)-(10,23) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Security;

#line default
#line hidden
#nullable disable
#nullable restore
#line (11,1)-(11,26) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using System.Security;

#line default
#line hidden
#nullable disable
#nullable restore
#line (12,1)-(12,20) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Agent;

#line default
#line hidden
#nullable disable
#nullable restore
#line (14,1)-(14,19) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Travel;

#line default
#line hidden
#nullable disable
#nullable restore
#line (16,1)-(16,38) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Tagging;

#line default
#line hidden
#nullable disable
#nullable restore
#line (18,1)-(18,51) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
    // The page that imports these directives records this same hash and path, so both classes
    // refer to one identical `_ViewImports` text. A change to that file changes this value for
    // each of them.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/_ViewImports.cshtml")]
    #nullable restore
    internal sealed class Views__ViewImports : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Produces the imports page's own output. The method has no `await`, hence the 1998
        /// suppression, and writes nothing but whitespace.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Each call writes one `\r\n` pair, and there are twelve calls, so the full output is
            // 24 characters of line breaks and no visible content.
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
            WriteLiteral("\r\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
