/*
 * Renders the booking-processing panel of the price-optimizer monitor as an HTML fragment. All of
 * its changing content is AngularJS bindings against a client-side bookingOptimization object and
 * scope functions. On the server, ExecuteAsync writes static markup in document order and makes
 * one role check through UserContext.Current, which includes or drops the action toolbar. It also
 * inserts two URLs from Url.NonServiceProfit() and Url.ServiceProfit() as popover template
 * attributes. The injected helper properties are assigned by the Razor page activator before
 * ExecuteAsync runs, and only Url is read here.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Localization;
    using EVDEFEN.Web.Admin;
    using EVDEFEN.Web.Admin.Extensions;
    using EVDEFEN.Web.Services.User;
    using BelbeRix;

    // Each attribute pairs a path with a SHA-256 hash of that file's content (the view and its
    // _ViewImports), so the hosting layer can tell whether this class still matches the source it
    // was built from.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"19eb03a1eecfcb584434c2b82b4bd1f22a1c0b5d4f6ae8511d3d0db2b226167e", @"/Views/PriceOptimizerMonitor/Booking/BookingProcessing.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Booking/BookingProcessing.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_PriceOptimizerMonitor_Booking_BookingProcessing : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes everything synchronously into the page output; the method is async without any
        /// await, which is what the surrounding 1998 suppression covers. Output order equals call
        /// order, and several chunks split in the middle of an attribute (for example "bo" followed
        /// by "okingOptimization"), so the literal calls must stay consecutive and in sequence.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // This opening div is closed only by the final literal of the method, after the fares
            // list.
            WriteLiteral("<div class=\"processing\">\n");
#nullable restore
#line 3 "/Views/PriceOptimizerMonitor/Booking/BookingProcessing.cshtml"
  
	// Users not in the BackofficeAdmin role get the same panel without the toolbar; the markup is
	// left out on the server rather than hidden. The client-side ng-if on showToolbar applies in
	// addition, so an admin sees the toolbar only when both are true.
	if (UserContext.Current.IsInRole(ApplicationUserRoleEnum.BackofficeAdmin)) {

#line default
#line hidden
#nullable disable
            // ng-switch on IsPossibleRunNow chooses between a live button group and a disabled
            // copy. The live group's dropdown holds a delay field limited to digits and colons,
            // masked to hh:mm and at most 5 characters (e.g. "01:30"). The ng-run-delay directive
            // on the group passes that value to runDelay(delayTime).
            WriteLiteral(@"		<div class=""modal-toolbar"" ng-if=""showToolbar"">
			<div class=""flex gap-2"">
				<div ng-switch=""bookingOptimization.IsPossibleRunNow"">
					<div ng-switch-when=""true"" class=""btn-group run-delay"" ng-run-delay=""runDelay(delayTime)"">
						<button type=""button"" class=""md-new-button md-small md-contained"" ng-click=""runNow($event)"">Run now</button>
						<button type=""button"" class=""md-new-button md-small md-outlined"" data-toggle=""dropdown"">
							<i class=""icon-more-horizontal""></i>
						</button>
						<ul class=""dropdown-menu px-2"" role=""menu"">
							<li>
								<div class=""form-group"">
									<label class=""notes"">Delay</label>
									<input type=""text"" name=""delayTime"" class=""form-control"" ng-allow-pattern=""[\d:]"" ng-mask=""00:00"" placeholder=""hh:mm"" maxlength=""5"" />
									<button type=""submit"" class=""md-new-button md-contained md-small"">OK</button>
									<label class=""help-block with-errors hide"">Invalid time, use 'hh:mm' format.</label>
								</div>
							</li>
						</ul>
					</div>
					");
            // Every action in the toolbar follows one pattern: a boolean IsPossibleX picks the
            // live button, and when it is false a disabled twin shows PossibleXReason as its
            // tooltip text.
            WriteLiteral(@"<div ng-switch-when=""false"" class=""btn-new-group"">
						<button type=""button"" disabled class=""md-new-button md-contained md-small enable-pointer-events"" uib-tooltip=""{{bookingOptimization.PossibleRunNowReason}}"">Run now</button>
						<button type=""button"" disabled class=""md-new-button md-outlined md-small dropdown-toggle"">
							<i class=""uil icon-more-horizontal""></i>
						</button>
					</div>
				</div>
				<span ng-switch=""bookingOptimization.IsPossibleMarkAsCompleted"">
					<button ng-switch-when=""true"" class=""md-new-button md-small md-outlined"" ng-click=""markAsCompleted($event)"">Mark as completed</button>
					<button ng-switch-when=""false"" disabled class=""md-new-button md-small md-outlined enable-pointer-events"" uib-tooltip=""{{bookingOptimization.PossibleMarkAsCompletedReason}}"">Mark as completed</button>
				</span>
				<span ng-switch=""bookingOptimization.IsPossibleSetIssueTicketsAndRun"">
					<button ng-switch-when=""true"" class=""md-new-button md-small md-outlined""");
            // The chunk boundary falls inside the Request ticketing button tag, between its class
            // and its ng-click. The previous write and this one together form a single element.
            WriteLiteral(@" ng-click=""setIssueTicketsAndRunNow($event)"">Request ticketing</button>
					<button ng-switch-when=""false"" disabled class=""md-new-button md-small md-outlined enable-pointer-events"" uib-tooltip=""{{bookingOptimization.PossibleSetIssueTicketsAndRunReason}}"">Request ticketing</button>
				</span>
			</div>
			<a class=""with-action copy-to-clipboard"" ng-click=""copyLinkToClipboard()"">Copy link to clipboard</a>
		</div>
");
#nullable restore
#line 39 "/Views/PriceOptimizerMonitor/Booking/BookingProcessing.cshtml"
	}

#line default
#line hidden
#nullable disable
            // Collapsible schedule summary. The teaser title and each scheme line come from client
            // filters applied to SchemeInstances and timeNow, and the icon calls scheduleToggle,
            // which flips isScheduleCollapsed. The description filter's third argument is true
            // only for more than one instance: 2 instances give true, 1 gives false.
            WriteLiteral(@"	<div class=""schemes"">
		<div class=""teazer"">
			<span ng-bind-html=""bookingOptimization.SchemeInstances | bookingSchemeInstanseTitle:timeNow""></span>&nbsp;<i class=""icon-excl"" ng-click=""scheduleToggle()""></i>
		</div>
		<div class=""panel panel-default"" uib-collapse=""isScheduleCollapsed"">
			<div class=""panel-body"">
				<dl class=""dl-horizontal mb-0.5"">
					<dt>Booking date</dt> <dd ng-bind-html=""bookingOptimization.BookingDate | tgDateTime | spaceIfEmpty""></dd>
				</dl>
				<dl class=""dl-horizontal mb-0.5"">
					<dt>Schedule</dt>
					<dd>
						<div class=""scheme"" ng-repeat=""si in bookingOptimization.SchemeInstances"" ng-bind-html=""si | bookingSchemeInstanseDescription:timeNow:bookingOptimization.SchemeInstances.length > 1""></div>
					</dd>
				</dl>
				<dl class=""dl-horizontal"">
					<dt>Synchronization</dt>
					<dd>
						<span uib-tooltip-html=""bo");
            // The LastSyncError tooltip and its styling are enabled only when SyncState equals
            // 'Error'. In every other state the span shows just the syncState filter's text.
            WriteLiteral(@"okingOptimization.LastSyncError"" tooltip-enable=""bookingOptimization.SyncState == 'Error'"" ng-class=""{'with-tooltip': bookingOptimization.SyncState == 'Error'}""
							tooltip-placement=""right"" ng-bind-html=""bookingOptimization | syncState | spaceIfEmpty""></span>
					</dd>
				</dl>
			</div>
		</div>
	</div>
	<dl class=""dl-horizontal"">
		<dt>GDS</dt>
		<dd>{{bookingOptimization.GdsType}}</dd>
		<dt>Issuing Carrier</dt>
		<dd>
			<span ng-repeat=""carrier in bookingOptimization.IssuingCarriers""><span ng-if=""!$first""> | </span><span>{{carrier.Name}} ({{carrier.Code}})</span></span>&nbsp;
		</dd>
		<dt>Passengers</dt>
  		<dd>
  			<ul class=""list-inline mb-0"">
  				<li ng-repeat=""paxGroup in bookingOptimization.PaxGroups"">{{paxGroup.PaxType}}*{{paxGroup.Count}}</li>
  			</ul>
  			<span ng-if=""!bookingOptimization.PaxGroups.length"">&nbsp;</span>
  		</dd>
	");
            // Last ticketing shows scope text plus the raw TicketingTimeLimit in parentheses, and
            // the parentheses appear only when that limit is set. Restrictions turn muted once
            // HasActualTickets is true. The tags block is rendered only when BookingTags is
            // non-empty.
            WriteLiteral(@"	<dt>Last ticketing</dt>
		<dd>
			{{bookingFriendlyTicketingTimeLimit}}
			<span class=""text-muted"" ng-show=""bookingOptimization.TicketingTimeLimit"">
				(<span class=""with-tooltip"" uib-tooltip-html=""ttlTooltip"" ng-bind-html=""bookingOptimization.TicketingTimeLimit | tgDateTime:false:false:true""></span>)
			</span>
		</dd>
		<dt>Ticketing restrictions</dt>
		<dd ng-class=""{'text-muted':bookingOptimization.HasActualTickets}"">
			{{bookingOptimization.TicketingTimeLimitInfo | ticketingRestrictions}}&nbsp;
			<div ng-if=""bookingOptimization.ExpiredSsrExclusionTime"">
				The TTL has been updated at <span ng-bind-html=""bookingOptimization.ExpiredSsrExclusionTime | tgDateTime""></span>
			</div>
		</dd>
		<dt>Ticketed</dt><dd><span ng-bind-html=""bookingOptimization.Ticketed | tgDateTime""></span>&nbsp;</dd>
		<div class=""booking-tagged"" ng-if=""bookingOptimization.BookingTags.length"">
			<dt>Tagged</dt>
			<dd>
				<span ng-repeat=""tag in bookingOpti");
            // Entries in serviceProfits come in two shapes, told apart by whether a ChangeType
            // property exists. Entries without it are rebookings: a date, an optional PCC badge
            // when IsAlienPCC is set, and a profit value. Entries with it show ProfitValue, plus a
            // mail icon when ChangeType is 'Email'. A missing or empty list renders an en dash
            // instead of the table.
            WriteLiteral(@"mization.BookingTags"" class=""booking-tag"" uib-tooltip-html=""getTagTooltip(tag)"">{{tag.TagName}}</span>
			</dd>
		</div>
		<dt>Optimization attempts</dt><dd>{{bookingOptimization.RebookToCheaperTryCount}}&nbsp;</dd>
	  	<dt>Successfully optimized</dt><dd>{{bookingOptimization.RebookToCheaperSuccessCount}}&nbsp;</dd>
		<dt>Optimized</dt>
		<dd>
			<table class=""optimizations"" ng-if=""serviceProfits.length > 0"">
				<tbody ng-repeat=""profit in serviceProfits"" ng-class=""{'alien-instance': profit._alienInstance }"">
					<tr ng-if=""!profit.hasOwnProperty('ChangeType')"" class=""nowrap"">
						<td>
							<span ng-bind-html=""profit.Rebooking.Rebooked || '&nbsp;' | tgDateTime""></span>
							<span ng-if=""profit.Rebooking.IsAlienPCC"" class=""is-alien-pcc with-tooltip-muted ml-10"" uib-tooltip=""{{profit.AlienCountryName || 'Alien'}}"" tooltip-class=""alien-pcc-tooltip"">{{profit.Rebooking.PCC}}</span>
						</td>
						<td class=""text-right pr-1"">
							<span ng-class=""{'with-tooltip': profit.Reason}"" uib-to");
            // The reason tooltip and its styling switch on only when profit.Reason is truthy;
            // otherwise the profit number shows bare.
            WriteLiteral(@"oltip-html=""profit.Reason | breakFilter | trimRightCR"" tooltip-enable=""profit.Reason"">{{profit.Rebooking.Profit}}</span>
						</td>
						<td></td>
					</tr>
					<tr ng-if=""profit.hasOwnProperty('ChangeType')"">
						<td><span ng-bind-html=""profit.Changed || '&nbsp;' | tgDateTime""></span></td>
						<td class=""text-right pr-1"">
							{{profit.ProfitValue}}
						</td>
						<td><i ng-if=""profit.ChangeType == 'Email'"" class=""uil icon-mail email-change-type"" uib-tooltip=""Changed by e-mail""></i></td>
					</tr>
				</tbody>
			</table>
			<span ng-if=""!serviceProfits || !serviceProfits.length"">&#8211;</span>
		</dd>
		<div class=""markers"" ng-if=""bookingOptimization.StoppedByThresholdWithOriginalCosts"">
  			<dt class=""mb-0.5"">Price threshold</dt>
  			<dd class=""mb-0.5 alarm"">Has been exceeded.</dd>
  			<dt>&nbsp;</dt>
			<dd>
				<label>
					<input type=""checkbox""");
            // Shown only when StoppedByThresholdWithOriginalCosts is set. Toggling the box updates
            // IgnoreThresholdsWithOriginalCosts and calls onStoppedByThresholdChanged. A popover
            // built from getRunNowContext opens and closes according to isShowRunNow and
            // isHideRunNow.
            WriteLiteral(" ng-model=\"bookingOptimization.IgnoreThresholdsWithOriginalCosts\" ng-change=\"onStoppedByThresholdChanged()\"\n\t\t\t\t\t\tng-popover=\"getRunNowContext()\" popover-show=\"isShowRunNow()\" popover-hide=\"isHideRunNow(e)\" placement=\"top\" container=\"body\" data-viewport-selector=\".container\" data-viewport-padding=\"110\"");
            // The whole fares grid depends on HasOptimizationData. The Equiv cell is gated by
            // showEquivColumn in the header and in every row, so a change to one must be made in
            // all of them to keep the columns aligned. Each row title passes the length of its
            // per-pax base array to the totalTitle filter.
            WriteLiteral("/>\n\t\t\t\t\tDisable threshold check between the original and current price for all future attempts.\n\t\t\t\t</label>\n\t\t\t</dd>\n\t\t</div>\n\t</dl>\n\t<dl class=\"dl-horizontal mt-5 fares\" ng-if=\"bookingOptimization.HasOptimizationData\">\n\t\t<dt>&nbsp;</dt>\n\t\t<dd ng-class=\"fareColumnClass\">\n\t\t\t<div class=\"row\">\n\t\t\t\t<div><strong>{{getPriceColumnTitle(\"Base\", bookingOptimization.PaxType)}}</strong></div>\n\t\t\t\t<div ng-if=\"showEquivColumn\"><strong>{{getPriceColumnTitle(\"Equiv\", bookingOptimization.PaxType)}}</strong></div>\n\t\t\t\t<div><strong>{{getPriceColumnTitle(\"Tax\", bookingOptimization.PaxType)}}</strong></div>\n\t\t\t\t<div><strong>{{getPriceColumnTitle(\"Total\", bookingOptimization.PaxType)}}</strong></div>\n\t\t\t\t<div><strong>Total PNR</strong></div>\n\t\t\t</div>\n\t\t</dd>\n\t\t<!-- Original price -->\n\t\t<dt ng-class=\"fareRowClass\" ng-bind-html=\"'Original price' | totalTitle:bookingOptimization.OriginalPriceBaseAtd.length | unsafe\" ng-if=\"showOriginalPriceRow\"></dt>\n\t\t<dd ng-class=\"fareColumnClass\" ng-if=\"showOriginalPriceRow\">\n\t\t\t<div class=\"row multi-cell\">\n\t\t\t\t<d");
            WriteLiteral(@"iv ng-bind-html=""bookingOptimization.OriginalPriceBaseAtd | paxCosts""></div>
				<div ng-bind-html=""bookingOptimization.OriginalPriceEquivAtd | paxCosts"" ng-if=""showEquivColumn""></div>
				<div ng-bind-html=""bookingOptimization.OriginalPriceTaxesAtd | paxCosts""></div>
				<div ng-bind-html=""bookingOptimization.OriginalPriceTotalAtd | paxCosts""></div>
				<div ng-bind-html=""bookingOptimization.OriginalPriceTotal | totalValue:bookingOptimization.OriginalPriceBaseAtd.length:false:true | unsafe""></div>
			</div>
		</dd>
		<!-- Price at scheme start -->
		<div ng-if=""showPriceAtSchemeStartRow"">
			<dt ng-class=""fareRowClass"" ng-bind-html=""'Price at scheme start' | totalTitle:bookingOptimization.PriceAtSchemeStartBaseAtd.length | unsafe""></dt>
  			<dd ng-class=""fareColumnClass"">
  				<div class=""row multi-cell"">
  					<div ng-bind-html=""bookingOptimization.PriceAtSchemeStartBaseAtd | paxCosts""></div>
  					<div ng-bind-html=""bookingOpti");
            // Unlike the other price rows, Price at scheme start wraps its dt and dd in one div
            // with a single ng-if instead of repeating the condition on each.
            WriteLiteral(@"mization.PriceAtSchemeStartEquivAtd | paxCosts"" ng-if=""showEquivColumn""></div>
  					<div ng-bind-html=""bookingOptimization.PriceAtSchemeStartTaxesAtd | paxCosts""></div>
  					<div ng-bind-html=""bookingOptimization.PriceAtSchemeStartTotalAtd | paxCosts""></div>
  					<div ng-bind-html=""bookingOptimization.PriceAtSchemeStartTotlal | totalValue:bookingOptimization.PriceAtSchemeStartBaseAtd.length:false:true | unsafe""></div>
  				</div>
  			</dd>
		</div>
		<!-- Current price -->
		<dt ng-class=""fareRowClass"" ng-bind-html=""'Current price' | totalTitle:bookingOptimization.CurrentPriceBaseAtd.length | unsafe"" ng-if=""showCurrentPriceRow""></dt>
		<dd ng-class=""fareColumnClass"" ng-if=""showCurrentPriceRow"">
			<div class=""row multi-cell"">
  				<div ng-bind-html=""bookingOptimization.CurrentPriceBaseAtd | currentPriceAtd""></div>
				<div ng-bind-html=""boo");
            // The current-price row uses its own filters. Its Equiv cell receives the whole
            // bookingOptimization object rather than one array. Its total cell combines
            // CurrentPriceTotal with CurrentPriceSmartTotal and the base-array length.
            WriteLiteral(@"kingOptimization | currentPriceEquivAtd"" ng-if=""showEquivColumn""></div>
  				<div ng-bind-html=""bookingOptimization.CurrentPriceTaxesAtd | currentPriceAtd""></div>
  				<div ng-bind-html=""bookingOptimization.CurrentPriceTotalAtd | currentPriceAtd""></div>
  				<div ng-bind-html=""bookingOptimization.CurrentPriceTotal | currentPriceTotal:bookingOptimization.CurrentPriceSmartTotal:bookingOptimization.CurrentPriceBaseAtd.length | unsafe""></div>
			</div>
		</dd>
		<!-- Lowest possible price -->
		<dt ng-class=""fareRowClass"" class=""text-muted"" ng-bind-html=""'Lowest possible price' | totalTitle:bookingOptimization.LowestPossiblePriceBaseAtd.length | unsafe"" ng-if=""showLowestPossiblePriceRow""></dt>
		<dd ng-class=""fareColumnClass"" class=""text-muted"" ng-if=""showLowestPossiblePriceRow"">
			<div class=""row multi-cell"">
				<div ng-bind-html=""bookingOptimization.LowestPossiblePriceBaseAtd | paxCosts""></div>
				<div ng-bind-html=""bookingOptimization.LowestPossiblePriceEquivAtd | paxCosts"" ng-if=""showEquivColumn""></div>
				<div ng-bind-html=""booki");
            // The non-service profit row appears only when NonServiceProfit is truthy; a value of
            // 0 hides it, because ng-if treats 0 as false.
            WriteLiteral(@"ngOptimization.LowestPossiblePriceTaxesAtd | paxCosts""></div>
				<div ng-bind-html=""bookingOptimization.LowestPossiblePriceTotalAtd | paxCosts""></div>
				<div ng-bind-html=""bookingOptimization.LowestPossiblePriceTotal | totalValue:bookingOptimization.LowestPossiblePriceBaseAtd.length:false:true | unsafe""></div>
			</div>
		</dd>
		<dt class=""text-muted service-profit"" ng-if=""bookingOptimization.NonServiceProfit"">
			<span class=""with-tooltip-muted with-popover""");
            // Opens the template attribute with one dynamic part. Exactly that one
            // WriteAttributeValue must follow before EndWriteAttribute. The numeric arguments are
            // offsets into the view source used for instrumentation, not for the written text.
            BeginWriteAttribute("template", " template=\"", 11798, "\"", 11832, 1);
#nullable restore
#line 165 "/Views/PriceOptimizerMonitor/Booking/BookingProcessing.cshtml"
// The URL is written as a non-literal value, so it is HTML-encoded. Because this is the
// attribute's only part, a null result suppresses the whole template attribute instead of writing
// template="".
WriteAttributeValue("", 11809, Url.NonServiceProfit(), 11809, 23, false);

#line default
#line hidden
#nullable disable
            // Writes the closing quote, unless the value above suppressed the attribute, in which
            // case nothing is written for it.
            EndWriteAttribute();
            WriteLiteral(@" data-hide-by-click=""false"" data-placement=""right"" dynamic-popover>Non-service profit</span>
		</dt>
		<dd ng-class=""fareColumnClass"" class=""fare text-muted"" ng-if=""bookingOptimization.NonServiceProfit"">
			<div class=""row"">
				<div class=""fare-columns-5-colspan""><strong>&nbsp;{{bookingOptimization.NonServiceProfit}}</strong></div>
			</div>
		</dd>
		<dt class=""service-profit"" ng-if=""bookingOptimization.ServiceProfit"">
			<span class=""with-tooltip with-popover""");
            // Same Begin, one value, End sequence as the non-service popover, here carrying the
            // service-profit template URL.
            BeginWriteAttribute("template", " template=\"", 12300, "\"", 12331, 1);
#nullable restore
#line 173 "/Views/PriceOptimizerMonitor/Booking/BookingProcessing.cshtml"
WriteAttributeValue("", 12311, Url.ServiceProfit(), 12311, 20, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The service-profit popover loads its content lazily through getServiceProfit with
            // the booking Id. Total profit is always rendered, while Potential profit appears only
            // when that value is truthy, so 0 hides the row.
            WriteLiteral(@" data-source=""getServiceProfit(bookingOptimization.Id, onSuccess)"" data-hide-by-click=""false"" data-lazy-popover=""true"" data-placement=""right"">Service profit</span>
		</dt>
		<dd ng-class=""fareColumnClass"" ng-if=""bookingOptimization.ServiceProfit"">
			<div class=""row"">
				<div class=""fare-columns-5-colspan""><strong>&nbsp;{{bookingOptimization.ServiceProfit}}</strong></div>
			</div>
		</dd>
		<dt>Total profit</dt>
		<dd ng-class=""fareColumnClass"" class=""fare"">
			<div class=""row"">
				<div class=""fare-columns-5-colspan""><strong>&nbsp;{{bookingOptimization.Profit}}</strong></div>
			</div>
		</dd>
		<div ng-if=""bookingOptimization.PotentialProfit"">
  			<dt class=""text-muted"">
  				Potential profit
  			</dt>
  			<dd ng-class=""fareColumnClass"" class=""fare text-muted"">
  				<div class=""row"">
  					<div class=""fare-columns-5-colspan""><strong>&nbsp;{{bookingOptimization.PotentialProfit}}</strong></div>
				</div>
  			</dd>
		</div>
		<div class=""clearfix""></div>
	");
            // Closes the fares list and the outer processing div opened by the first write.
            WriteLiteral("</dl>\n</div>");
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// These helpers are assigned by the page activator before rendering; default! only quiets
        /// nullable warnings until then. Of them, only Url is read by this page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
