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
#line 1 "/Views/PriceOptimizerMonitor/Booking/BookingTickets.cshtml"

#line default
#line hidden
#nullable disable
    using EVDEFEN.Web.Admin;
    
    #line default
    #line hidden
    #nullable restore
#line 2 "/Views/PriceOptimizerMonitor/Booking/BookingTickets.cshtml"
using EVDEFEN.Web.Admin.Models;

#line default
#line hidden
#nullable disable
    using EVDEFEN.Web.Admin.Extensions;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Html;
    
    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"aabf1bd034d6d3cb8f783f7b8c1c60c8c9c2f8c00c497b0c7366d448b68a36cf", @"/Views/PriceOptimizerMonitor/Booking/BookingTickets.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Booking/BookingTickets.cshtml")]
    #nullable restore
    internal sealed class Views_PriceOptimizerMonitor_Booking_BookingTickets : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"<table class=""table table-condensed tickets heading-table centered-table table-hover"">
	<thead ng-if=""documents.length"">
		<tr>
			<th>Passenger</th>
			<th class=""doc-type"">Type</th>
			<th>Ticket number</th>
			<th>Date of issue</th>
			<th class=""total"">Total</th>
			<th>Status</th>
		</tr>
	</thead>
	<tbody ng-if=""documents.length"">
		<tr ng-repeat=""document in documents"" ng-class=""document._type"">
			<td>{{document._passengerName | capitalize}}</td>
			<td class=""doc-type flex items-center"">
				<svg class=""mr-1"">
					<use xlink:href=""{{'/content/img/icons.svg#' + getIcon(document)}}""></use>
				</svg>
				<span uib-tooltip=""{{document.CommercialName | capitalizeFirstWord}}"" tooltip-enable=""tooltipEnable(document)"" ng-class=""{'with-tooltip': tooltipEmable(document)}"">
					{{getTitle(document)}}
				</span>
			</td>
			<td class=""number"">
				<span ng-if=""getCarrierCode(document)"">({{getCarrierCode(document)}})</span>
				<a ng-if=""documentLinkAllowed(document)"" class=""with-tooltip"" ng-click=""showDocument(document)"">{{getDisplayDocumentNumber(document)}}</a>
				<span ng-else>{{getDisplayDocumentNumber(document)}}</span>
			</td>
  			<td class=""issue-date"" ng-bind-html=""document.IssueDate | tgDayMonthYear""></td>
			<td class=""total"">{{document.TotalPrice | moneyAmountPart}} {{document.TotalPrice | moneyCurrencyPart}}</td>
  			<td ng-bind-html=""document._status | ticketStatusFormat""></td>
		</tr>
	</tbody>
	<tbody class=""soft-hide"" ng-class=""{'empty-table-msg': !documents.length}"">
		<tr>
			<td colspan=""6"" class=""h-center"">No documents were found</td>
		</tr>
	</tbody>
</table>");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
