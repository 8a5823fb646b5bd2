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
#line 1 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"

#line default
#line hidden
#nullable disable
    using EVDEFEN.Web.Admin;
    
    #line default
    #line hidden
    #nullable restore
#line 2 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"
using EVDEFEN.Web.Admin.Models;

#line default
#line hidden
#nullable disable
    using EVDEFEN.Web.Admin.Extensions;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Html;
    
    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"09165ef1297660d1a766c8f78efd3a5cf456176775bc0b638d5053727ea97edd", @"/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml")]
    #nullable restore
    internal sealed class Views_PriceOptimizerMonitor_Booking_BookingTrip : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"<div class=""trip variabled"">
	<div class=""panel panel-default passengers"" ng-if=""bookingExists"">
		<div class=""panel-heading"">
			<strong>{{booking.Passengers.length > 1 ? ""Passengers"" : ""Passenger""}}</strong>
		</div>
		<div class=""panel-body"">
			<dl class=""dl-horizontal"" ng-repeat=""group in passengerGroups"">
				<dt>{{getPaxTypeName(group.paxType, group.passengers.length)}} <span ng-if=""showPaxCode(group)"">({{group.originalPaxType}})</span></dt>
				<dd>
					<div ng-repeat=""passenger in group.passengers"" class=""flex items-center"">
						{{passenger | fullPassengerName}}
						<!--<span ng-if=""passenger.NamePrefix"">({{passenger.NamePrefix | capitalize}})</span>-->
						<span ng-if=""passenger.DateOfBirth"" class=""text-muted small-90 ml-5"">
							<i class=""icon-cake text-base""></i>
							<span ng-bind-html=""passenger.DateOfBirth | tgDayMonthYear"" tooltip-enable=""passenger.Original");
            WriteLiteral(@"PaxType != 'ADT'"" uib-tooltip=""{{getAge(passenger)}}"" ng-class=""{'with-tooltip': passenger.OriginalPaxType != 'ADT'}""></span>
						</span>
					</div>
				</dd>
			</dl>
		</div>
	</div>
	<div class=""flex items-center justify-end mb-1"">
		<div ng-if=""!booking.SegmentsRecognized"" class=""not-recognized mr-auto"">Segments are not ordered.</div>
    <div class=""flex gap-2 items-center"">
      <strong class='text-sm'>Synced</strong>
      <span uib-tooltip-html=""getSyncTooltip(booking.SyncState, booking.LastSyncTime, booking.LastSyncError)"" tooltip-enable=""!isSynced(booking.SyncState)"" ng-bind-html=""getSyncTitle(booking.SyncState, booking.LastSyncTime, booking.LastSuccessSyncTime)""></span>
      <i class=""icon-refresh-cw text-blue-500 disable-on-action"" uib-tooltip=""Update"" ng-click=""refreshTrip($event)""></i>
    </div>
	</div>
	<table class=""table table-striped table-condensed heading-table centered-table table-hover mb-0.5 segments flash-updatable"">
		<thead ng-if=""booking.Segments.length"">
			<tr>
				<th>&nbsp;</th>
				<th>Date</th>
				<th>Flight</th>
				<th>From</th>
				<th>To</th>
				<th>Carrier</th>
				<th>Class</th>
				<th>Departure</th>
				<th>Arrival</th>
				<th>Status</th>
				<th>Baggage</th>
				<th>&nbsp;</th>
				<th>&nbsp;</th>
				<th>&nbsp;</th>
			</tr>
		</thead>
		<tbody ng-if=""hasAnySegment"" ng-table-striped-fix=""true"" ng-booking-trip-hotels ng-booking-trip-cars>
			<tr ng-repeat=""segment in booking.Segments"" ng-click=""onSelSegment(segment._visibleIndex)"" ng-segment-stop-places=""true"" class=""{{'type-' + segment.Type.toLowerCase()}}"">
				<td ng-if=""!segment.IsArunk"" class=""segment-type"">
					<span>
						<svg uib-tooltip-html=""segment._flightTooltip"">
                        	<use xlink:href=""{{'/content/img/icons.svg#' + getSegmentIcon(segment)}}""></use>
                        </svg>
					</span>
					<div class=""changed"" ng-if=""segment.OldSegment && getSegmentIcon(segment) != getSegmentIcon(segment.OldSegment)"">
						<i class=""{{getSegmentIconClass(segment.OldSegment)}} mute"" uib-tooltip-html=""segment._oldFlightTooltip""></i>
					</div>
				</td>
				<td ng-if=""!segment.IsArunk"">
					<span ng-bind-html=""segment.Details.DepartureDateTime | tgDayMonthYear""></span>
					<div ng-if=""segment.DepartureDateChanged"" class=""changed"" ng-bind-html=""segment.OldSegment.Details.DepartureDateTime | tgDayMonthYear""></div>
				</td>
				<td ng-if=""!segment.IsArunk"">
					<span>{{segment.Details.MarketingCarrierCode}} {{segment.Details.FlightNumber | flightNumber}}</span>
					<div ng-if=""segment.FlightNumberChanged"" class=""changed"">{{segment.OldSegment.Details.MarketingCarrierCode}} {{segment.OldSegment.Details.FlightNumber | flightNumber}}</div>
				</td>
				<td ng-if=""segment.IsArunk"" colspan=""3""></td>
				<td>
					<span ng-switch=""hasSystemRights"">
						<a ng-switch-when=""true""");
            BeginWriteAttribute("href", " href=\"", 3745, "\"", 3794, 1);
#nullable restore
#line 62 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"
WriteAttributeValue("", 3752, EVDEFEN.Web.Admin.Extensions.UrlHelperExtensions.PlaceTemplate(Url, "segment.Departure.Id"), 3752, 42, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"with-tooltip blank-target-link\" uib-tooltip-html=\"getPlaceTooltip(segment.Departure, segment.Details.DepartureTerminal)\" ng-class=\"{'alarm': segment.Departure._alert === true}\">{{segment.Departure.Code}}</a>\n\t\t\t\t\t\t<span ng-switch-when=\"false\" class=\"with-tooltip\" uib-tooltip-html=\"getPlaceTooltip(segment.Departure, segment.Details.DepartureTerminal)\" ng-class=\"{'alarm': segment.Departure._alert === true}\">{{segment.Departure.Code}}</span>\n\t\t\t\t\t</span>\n\t\t\t\t\t<div ng-if=\"segment.DepartureChanged\" class=\"changed\" ng-switch=\"hasSystemRights\">\n\t\t\t\t\t\t<a ng-switch-when=\"true\"");
            BeginWriteAttribute("href", " href=\"", 4393, "\"", 4453, 1);
#nullable restore
#line 65 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"
WriteAttributeValue("", 4400, EVDEFEN.Web.Admin.Extensions.UrlHelperExtensions.PlaceTemplate(Url, "segment.OldSegment.Departure.Id"), 4400, 53, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"with-tooltip blank-target-link\" uib-tooltip-html=\"getPlaceTooltip(segment.OldSegment.Departure, segment.OldSegment.Details.DepartureTerminal)\">{{segment.OldSegment.Departure.Code}}</a>\n\t\t\t\t\t\t<span ng-switch-when=\"false\" class=\"with-tooltip\" uib-tooltip-html=\"getPlaceTooltip(segment.OldSegment.Departure, segment.OldSegment.Details.DepartureTerminal)\">{{segment.OldSegment.Departure.Code}}</span>\n\t\t\t\t\t</div>\n\t\t\t\t</td>\n\t\t\t\t<td>\n\t\t\t\t\t<span ng-switch=\"hasSystemRights\">\n\t\t\t\t\t\t<a ng-switch-when=\"true\"");
            BeginWriteAttribute("href", " href=\"", 4976, "\"", 5023, 1);
#nullable restore
#line 68 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"
WriteAttributeValue("", 4983, EVDEFEN.Web.Admin.Extensions.UrlHelperExtensions.PlaceTemplate(Url, "segment.Arrival.Id"), 4983, 40, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"with-tooltip blank-target-link\" uib-tooltip-html=\"getPlaceTooltip(segment.Arrival, segment.Details.ArrivalTerminal)\" ng-class=\"{'alarm': segment.Arrival._alert === true}\">{{segment.Arrival.Code}}</a>\n\t\t\t\t\t\t<span ng-switch-when=\"false\" class=\"with-tooltip\" uib-tooltip-html=\"getPlaceTooltip(segment.Arrival, segment.Details.ArrivalTerminal)\" ng-class=\"{'alarm': segment.Arrival._alert === true}\">{{segment.Arrival.Code}}</span>\n\t\t\t\t\t</span>\n\t\t\t\t\t<div ng-if=\"segment.ArrivalChanged\" class=\"changed\" ng-switch=\"hasSystemRights\">\n\t\t\t\t\t\t<a ng-switch-when=\"true\"");
            BeginWriteAttribute("href", " href=\"", 5604, "\"", 5662, 1);
#nullable restore
#line 71 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"
WriteAttributeValue("", 5611, EVDEFEN.Web.Admin.Extensions.UrlHelperExtensions.PlaceTemplate(Url, "segment.OldSegment.Arrival.Id"), 5611, 51, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"with-tooltip blank-target-link\" uib-tooltip-html=\"getPlaceTooltip(segment.OldSegment.Arrival, segment.OldSegment.Details.ArrivalTerminal)\">{{segment.OldSegment.Arrival.Code}}</a>\n\t\t\t\t\t\t<span ng-switch-when=\"false\" class=\"with-tooltip\" uib-tooltip-html=\"getPlaceTooltip(segment.OldSegment.Arrival, segment.OldSegment.Details.ArrivalTerminal)\">{{segment.OldSegment.Arrival.Code}}</span>\n\t\t\t\t\t</div>\n\t\t\t\t</td>\n\t\t\t\t<td ng-if=\"!segment.IsArunk\">\n\t\t\t\t\t<span ng-switch=\"hasSystemRights\">\n\t\t\t\t\t\t<a ng-switch-when=\"true\"");
            BeginWriteAttribute("href", " href=\"", 6198, "\"", 6256, 1);
#nullable restore
#line 74 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"
WriteAttributeValue("", 6205, EVDEFEN.Web.Admin.Extensions.UrlHelperExtensions.CarrierTemplate(Url, "segment.MarketingCarrier.Id"), 6205, 51, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"with-tooltip blank-target-link\" tooltip-popup-delay=\"200\" tooltip-popup-close-delay=\"1100\" uib-tooltip-template=\"\'carrierTooltipTemplate.html\'\">\n\t\t\t\t\t\t\t{{segment.MarketingCarrier.Code}}<sup ng-if=\"hasOperatedByCarrier(segment)\">&ast;</sup>\n\t\t\t\t\t\t</a>\n\t\t\t\t\t\t<span ng-switch-when=\"false\" class=\"with-tooltip\" tooltip-popup-delay=\"200\" tooltip-popup-close-delay=\"1100\" uib-tooltip-template=\"\'carrierTooltipTemplate.html\'\">\n\t\t\t\t\t\t\t{{segment.MarketingCarrier.Code}}<sup ng-if=\"hasOperatedByCarrier(segment)\">&ast;</sup>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</span>\n\t\t\t\t\t<div ng-if=\"segment.MarketingCarrierChanged\" class=\"changed\" ng-switch=\"hasSystemRights\">\n\t\t\t\t\t\t<a ng-switch-when=\"true\"");
            BeginWriteAttribute("href", " href=\"", 6948, "\"", 7017, 1);
#nullable restore
#line 80 "/Views/PriceOptimizerMonitor/Booking/BookingTrip.cshtml"
WriteAttributeValue("", 6955, EVDEFEN.Web.Admin.Extensions.UrlHelperExtensions.CarrierTemplate(Url, "segment.OldSegment.MarketingCarrier.Id"), 6955, 62, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" target=\"_blank\" class=\"with-tooltip blank-target-link\" tooltip-popup-delay=\"200\" tooltip-popup-close-delay=\"1100\" uib-tooltip-template=\"\'oldCarrierTooltipTemplate.html\'\">\n\t\t\t\t\t\t\t{{segment.OldSegment.MarketingCarrier.Code}}<sup ng-if=\"hasOperatedByCarrier(segment.OldSegment)\">&ast;</sup>\n\t\t\t\t\t\t</a>\n\t\t\t\t\t\t<span ng-switch-when=\"false\" class=\"with-tooltip\" tooltip-popup-delay=\"200\" tooltip-popup-close-delay=\"1100\" uib-tooltip-template=\"\'oldCarrierTooltipTemplate.html\'\">\n\t\t\t\t\t\t\t{{segment.OldSegment.MarketingCarrier.Code}}<sup ng-if=\"hasOperatedByCarrier(segment.OldSegment)\">&ast;</sup>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</div>\n\t\t\t\t</td>\n\t\t\t\t<td ng-if=\"!segment.IsArunk\">\n\t\t\t\t\t<span>{{segment.Details.ReservationClassCode}}</span>\n\t\t\t\t</td>\n\t\t\t\t<td ng-if=\"!segment.IsArunk\">\n\t\t\t\t\t<span ng-bind-html=\"segment.Details.DepartureDateTime | tripTime:segment.Details.DepartureDateTime:segment.Details.ArrivalDateTime:segment.DepartureDateChanged\"></span>\n\t\t\t\t\t<div ng-if=\"segment.DepartureDateTimeChanged\" class=\"changed\" ng-bind-html=\"segment.OldSegment.Details.DepartureDateTime | tripTime:segment.Details.DepartureDateTime:(segment.ArrivalDateTimeChanged ? segment.OldSegment.Details.ArrivalDateTime : segment.Details.ArrivalDateTime):segment.DepartureDateChanged\"></div>\n\t\t\t\t</td>\n\t\t\t\t<td ng-if=\"!segment.IsArunk\">\n\t\t\t\t\t<span ng-bind-html=\"segment.Details.ArrivalDateTime | tripTime:segment.Details.DepartureDateTime:segment.Details.DepartureDateTime:segment.DepartureDateChanged\"></span>\n\t\t\t\t\t<div ng-if=\"segment.ArrivalDateTimeChanged\" class=\"changed\" ng-bind-html=\"segment.OldSegment.Details.ArrivalDateTime | tripTime:segment.Details.ArrivalDateTime:(segment.DepartureDateTimeChanged ? segment.OldSegment.Details.DepartureDateTime : segment.Details.DepartureDateTime):segment.DepartureDateChanged\"></div>\n\t\t\t\t</td>\n\t\t\t\t<td ng-if=\"!segment.IsArunk\">\n\t\t\t\t\t<span>{{segment.Details.Status}}</span>\n\t\t\t\t\t<div ng-if=\"segment.StatusChanged\" class=\"changed\">{{segment.OldSegment.Details.Status}}</div>\n\t\t\t\t</td>\n\t\t\t\t<td ng-if=\"!segment.IsArunk\">\n\t\t\t\t\t<div ng-if=\"!segment._baggages.empty\" class=\"segment-baggages inline-block\">\n\t\t\t\t\t\t<div ng-if=\"segment._baggages.equals\">\n\t\t\t\t\t\t\t<span ng-if=\"segment._baggages.baseTitle\" class=\"baggage-title\" ng-class=\"{\'with-tooltip\': segment._baggages.baseDescription.length > 0}\"\n\t\t\t\t\t\t\t\tuib-tooltip-html=\"segment._baggages.baseDescription\" tooltip-enable=\"segment._baggages.baseDescription.length > 0\" ng-bind-html=\"segment._baggages.baseTitle\"></span>\n\t\t\t\t\t\t\t<span ng-if=\"segment._baggages.extraTitle\" class=\"baggage-title\" ng-class=\"{\'with-tooltip\': segment._baggages.extraDescription.length > 0}\"\n\t\t\t\t\t\t\t\tuib-tooltip-html=\"segment._baggages.extraDescription\" tooltip-enable=\"segment._baggages.extraDescription.length > 0\" ng-bind-html=\"segment._baggages.extraTitle\"></span>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t\t<div ng-else>\n\t\t\t\t\t\t\t<span class=\"passenger-segment-baggage flex items-center\" ng-smart-tooltip=\"segment._baggages.totalDescription\" tooltip-placement=\"auto top\" tooltip-class=\"passengers-baggages-tooltip\">\n\t\t\t\t\t\t\t\t<svg>\n\t\t\t\t\t\t\t\t\t<use xlink:href=\"/content/img/icons.svg#emd-bagage\"></use>\n\t\t\t\t\t\t\t\t</svg>\n\t\t\t\t\t\t\t\t<span ng-if=\"segment._baggages.baseTitle && segment._baggages.equalsTitles\" class=\"with-tooltip ml-5\" ng-bind-html=\"segment._baggages.baseTitle\"></span>\n\t\t\t\t\t\t\t</span>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</td>\n\t\t\t\t<td ng-if=\"segment.IsArunk\" colspan=\"7\">Surface</td>\n\t\t\t\t<td ng-if=\"!segment.IsArunk\" class=\"trip-seat\">\n\t\t\t\t\t<span>\n\t\t\t\t\t\t<svg ng-class=\"{\'invisible\': !segment._seatsTooltip}\" uib-tooltip-html=\"segment._seatsTooltip\">\n                        \t<use xlink:href=\"/content/img/icons.svg#emd-seat\"></use>\n                        </svg>\n\t\t\t\t\t</span>\n\t\t\t\t\t<div class=\"changed\" ng-if=\"segment.OldSegment && segment._oldSeatsTooltip && segment._seatsTooltip != segment._oldSeatsTooltip\">\n\t\t\t\t\t\t<svg ng-class=\"{\'invisible\': !segment._oldSeatsTooltip || segment._seatsTooltip == segment._oldSeatsTooltip}\" uib-tooltip-html=\"segment._oldSeatsTooltip\">\n\t\t\t\t\t\t\t<use xlink:href=\"/content/img/icons.svg#emd-seat\"></use>\n\t\t\t\t\t\t</svg>\n\t\t\t\t\t</div>\n\t\t\t\t</td>\n\t\t\t\t<td>\n\t\t\t\t\t<i ng-if=\"segment.Type == \'Unknown\'\" class=\"uil icon-alert-triangle\" uib-tooltip=\"Unknown\"></i>\n\t\t\t\t\t<i ng-if=\"segment.Type == \'Missed\'\" class=\"uil icon-x\" uib-tooltip=\"Canceled\"></i>\n\t\t\t\t\t<i ng-if=\"segment.Type == \'Old\'\" class=\"uil icon-history\" uib-tooltip=\"Old version\"></i>\n\t\t\t\t\t<span ng-if=\"segment.Type == \'Primary\'\">&nbsp;</span>\n\t\t\t\t</td>\n\t\t\t\t<td class=\"h-right\">\n\t\t\t\t\t<i class=\"uil icon-search search\" uib-tooltip=\"Show segment\" ng-if=\"segment.Type == \'Primary\'\" ng-click=\"onZoomSegment(segment._visibleIndex)\"></i>\n\t\t\t\t</td>\n\t\t\t</tr>\n\t\t</tbody>\n\t\t<tbody class=\"soft-hide\" ng-class=\"{\'empty-table-msg\': !hasAnySegment}\">\n\t\t\t<tr>\n\t\t\t\t<td colspan=\"13\" class=\"h-center\">No segments were found</td>\n\t\t\t</tr>\n\t\t</tbody>\n\t</table>\n\t<a class=\"with-tooltip inline-block mt-5\" ng-click=\"toggleRouteMap()\" ng-if=\"booking.Segments.length\">Route map</a>\n\t<div class=\"route-map height-0\">\n\t\t<div id=\"routeMap\"></div>\n\t</div>\n</div>\n");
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
