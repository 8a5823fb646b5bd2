/*
 * Renders on the server the AngularJS table that lists the steps of one session. Each step in
 * steps becomes a tbody, shown only when at least one of its Items passes classFilter, and each
 * passing item becomes a row with time, class badge, title, details and navigation icons.
 * Url.HistoryWebServiceCalls() is written twice as a popover template: once for the whole step and
 * once for the single item. sessionGroupItem and webServiceCallsSource are reached through a
 * five-level $parent chain, so the scope nesting around this template must stay as it is.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using EVDEFEN.Web.Admin.Extensions;
    #line hidden
    #nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"66c2ab5eebc18ef28bdaf3142179ae7a2974342bfaddea408cc00b548ef3c175", @"/Views/PriceOptimizerMonitor/HistoryItem.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    #nullable restore
    internal sealed class Views_PriceOptimizerMonitor_HistoryItem : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// Filled by Razor on page activation; only Url is used in this page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = null!;
        #nullable disable
        #nullable restore
        /// <summary>
        /// Writes the table in a single pass with no awaits and no role checks, so every user gets
        /// the same markup; the dynamic model is unused.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The step filter and the row repeat apply the same classFilter, so a step whose items
            // are all filtered out disappears instead of rendering an empty tbody. Time tooltips
            // receive both the item's Timestamp and the outer sessionGroupItem, reached five
            // scopes up.
            WriteLiteral("<div class=\"panel-body\">\n\t<table class=\"table table-condensed table-hover history\">\n\t\t<tbody ng-repeat=\"step in steps\" ng-if=\"(step.Items | filter:classFilter).length > 0\"  ng-class=\"{\'collapsed\': step._collapsed}\">\n\t\t\t<tr ng-repeat=\"item in step.Items | filter:classFilter\" ng-class=\"getClass(item)\" data-event-id=\"{{item.Index}}\">\n\t\t\t\t<td class=\"hi-time\">\n\t\t\t\t\t<span class=\"time-tooltip\" uib-tooltip-html=\"getTimeTooltip(item.Timestamp, $parent.$parent.$parent.$parent.$parent.sessionGroupItem)\">\n\t\t\t\t\t\t{{item.Timestamp | tgHoursMinutesSeconds}}\n\t\t\t\t\t</span>\n\t\t\t\t</td>\n\t\t\t\t<td class=\"hi-class\">\n\t\t\t\t\t<span class=\"badge\">{{item.Class}}</span>\n");
            WriteLiteral("\t\t\t\t\t<i class=\"collapser\" ng-click=\"toggleCollapse($event)\" ng-smart-tooltip=\"getToggleStepTooltip(this)\" data-tooltip-placement=\"top\" data-tooltip-delay=\"800\"></i>\n");
            // The step-level log button gets no-visible unless isWebLogExists finds calls between
            // step.GdsCallStart and step.GdsCallEnd for this session.
            WriteLiteral("\t\t\t\t</td>\n\t\t\t\t<td class=\"hi-text\">\n\t\t\t\t\t<div>\n\t\t\t\t\t\t<span class=\"title\" ng-bind-html=\"item.Title | breakFilter | monospaceFilter | unsafe\" ng-click=\"toggleCollapse($event)\"></span>\n\t\t\t\t\t\t<span class=\"event-number\" ng-show=\"showEventNumber(item)\">Event number: {{item.EventNumber}}</span>\n\t\t\t\t\t\t<span class=\"show-more with-action\" ng-click=\"toggleCollapseDetails($event)\">details</span>\n\t\t\t\t\t</div>\n\t\t\t\t\t<div class=\"hs details\" ng-bind-html=\"item.Details | unsafe\">\n\n\t\t\t\t\t</div>\n\t\t\t\t\t<div ng-class=\"{\'no-visible\': !$parent.$parent.$parent.$parent.$parent.isWebLogExists(step.GdsCallStart, step.GdsCallEnd, $parent.$parent.$parent.$parent.$parent.sessionGroupItem)}\" class=\"step-web-log\"");
            // Opens the template attribute for the step's log popover; the numbers are positions
            // in the view source and do not affect output.
            BeginWriteAttribute("template", " template=\"", 1494, "\"", 1534, 1);
#nullable restore
#line 27 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryItem.cshtml"
WriteAttributeValue("", 1505, Url.HistoryWebServiceCalls(), 1505, 29, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // Both log buttons call the same webServiceCallsSource with the session's SessionIndex
            // and SessionDataContextId. They differ only in the range they pass (the step bounds
            // here, the item bounds in the next button), and both pass item.GdsSessionId.
            WriteLiteral(" data-source=\"$parent.$parent.$parent.$parent.$parent.webServiceCallsSource($parent.$parent.$parent.$parent.$parent.sessionGroupItem.SessionIndex, $parent.$parent.$parent.$parent.$parent.sessionGroupItem.SessionDataContextId, step.GdsCallStart, step.GdsCallEnd, item.GdsSessionId, onSuccess)\" data-container=\".modal-history\" data-hide-by-click=\"false\" data-on-shown=\"onWsCallsPopopShown\" data-lazy-popover=\"true\">\n\t\t\t\t\t\t<i class=\"uil icon-arrow-left-right mt-0.5\" uib-tooltip=\"Show step web service log\"></i>\n\t\t\t\t\t</div>\n\t\t\t\t\t<div ng-class=\"{\'no-visible\': !$parent.$parent.$parent.$parent.$parent.isWebLogExists(item.GdsCallStart, item.GdsCallEnd, $parent.$parent.$parent.$parent.$parent.sessionGroupItem)}\" class=\"step-item-web-log\"");
            BeginWriteAttribute("template", " template=\"", 2268, "\"", 2308, 1);
#nullable restore
#line 28 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryItem.cshtml"
WriteAttributeValue("", 2279, Url.HistoryWebServiceCalls(), 2279, 29, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The up and down chevrons call goUpSession and goDownSession to jump to the step
            // start or end. The extra tbody with class empty shows emptyDataMessage(), and its
            // closing tag is split across this write and the next.
            WriteLiteral(" data-source=\"$parent.$parent.$parent.$parent.$parent.webServiceCallsSource($parent.$parent.$parent.$parent.$parent.sessionGroupItem.SessionIndex, $parent.$parent.$parent.$parent.$parent.sessionGroupItem.SessionDataContextId, item.GdsCallStart, item.GdsCallEnd, item.GdsSessionId, onSuccess)\" data-container=\".modal-history\" data-hide-by-click=\"false\" data-on-shown=\"onWsCallsPopopShown\" data-lazy-popover=\"true\">\n\t\t\t\t\t\t<i class=\"uil icon-arrow-left-right mt-0.5\" uib-tooltip=\"Show step item web service log\"></i>\n\t\t\t\t\t</div>\n\t\t\t\t\t<i class='uil icon-chevron-up go-up-action' uib-tooltip=\"Go to the step start\" tooltip-popup-delay=\"1000\" ng-click=\"goUpSession($event)\"></i>\n\t\t\t\t\t<i class='uil icon-chevron-down go-down-action' uib-tooltip=\"Go to the step end\" tooltip-popup-delay=\"1000\" ng-click=\"goDownSession($event)\"></i>\n\t\t\t\t\t<i class=\"hidden-info\" uib-tooltip=\"EventNumber: {{item.EventNumber}}\"></i>\n\t\t\t\t</td>\n\t\t\t</tr>\n\t\t</tbody>\n  \t\t<tbody class=\"empty\">\n\t\t\t<tr>\n\t\t\t\t<td>{{emptyDataMessage()}}</td>\n\t\t\t</tr>\n  \t\t</t");
            WriteLiteral("body>\n\t</table>\n</div>\n");
        }
    }
}
#pragma warning restore 1591
