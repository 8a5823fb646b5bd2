/*
 * Renders one AngularJS template fragment on the server, which the browser then binds for each
 * session. An ng-repeat over sessionGroup.Items produces one collapsible panel per item: its
 * heading shows the start time, event labels and a row of tool buttons, and its body is loaded
 * into the .panel-collapse div when the panel is opened. ExecuteAsync writes the markup strictly
 * top to bottom. The only server-side decisions are two role checks on UserContext.Current, which
 * drop whole buttons from the output, and three Url extension calls, whose results are written as
 * attribute values. Everything inside {{ }} and ng-* attributes passes through unchanged and is
 * evaluated later by Angular on the client.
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
    #nullable restore
    #line 1 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
    using System;

    #line default
    #line hidden
    #nullable disable
    // The two checksums tie this class to the view file it renders and to the shared imports file
    // it depends on.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"6d01356d2040f02cd1656a86fb36ec9c4c49fa06aa26bcfbd197054c7c930fed", @"/Views/PriceOptimizerMonitor/HistoryGroup.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    #nullable restore
    internal sealed class Views_PriceOptimizerMonitor_HistoryGroup : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// Razor fills these injected properties when it activates the page, before ExecuteAsync
        /// runs, and the default! initializer only silences nullability warnings. Of the five, only
        /// Url is used here, for the three template and lazy-content addresses.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute] public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
        #nullable restore
        /// <summary>
        /// Output comes only from sequential literal and attribute writes. Nothing is awaited, so
        /// the method completes synchronously despite its async signature, and the dynamic model is
        /// never read.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The header's href and the body div written at the end must build the same id, 'h_' +
            // groupIndex + '_' + $index, so that the collapse toggle finds its body. For example,
            // groupIndex 2 and the first item give h_2_0. ng-finish-render calls back into the
            // parent scope with the item's SessionDataContextId.
            WriteLiteral("<div class=\"panel panel-default\" ng-repeat=\"sessionGroupItem in sessionGroup.Items\" ng-finish-render=\"$parent.onGroupSessionsRendered(sessionGroup, this, sessionGroupItem.SessionDataContextId)\" id=\"{{$parent.getSessionPanelId(sessionGroupItem.SessionDataContextId)}}\">\n    <div class=\"panel-heading float-fix show-on-hover-container flex items-center justify-between\"\n         data-toggle=\"collapse\" data-parent=\"#histories\" href=\"#{{\'h_\' + $parent.groupIndex + \'_\' + $index}}\"");
            // Opens the ng-lazy-content attribute with one value part; the numeric arguments are
            // positions in the view source and do not change what is written. The begin, value and
            // end calls must stay in this order, or the closing quote is lost.
            BeginWriteAttribute("ng-lazy-content", "\n         ng-lazy-content=\"", 477, "\"", 522, 1);
#nullable restore
#line 3 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
// isLiteral is false, so the address returned by Url.HistoryItem() is HTML-encoded before it is
// placed in the attribute.
WriteAttributeValue("", 504, Url.HistoryItem(), 504, 18, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // Clicking the header makes the client call loadSession with the item's SessionIndex
            // and insert the result into .panel-collapse. This literal ends inside
            // getSchemeRunHistoryUrl( and the next write supplies its argument. Both are written
            // back to back, so the browser sees one expression, and any edit must keep the two
            // halves matching.
            WriteLiteral(" lazy-content-source=\"loadSession(sessionGroupItem.SessionIndex, true, onSuccess)\" lazy-content-container=\".panel-collapse\">\n        <h5 class=\"panel-title pull-left\">\n            <strong class=\"history-time\" uib-tooltip-html=\"getTimeTooltip(sessionGroupItem)\">{{sessionGroupItem.Start | tgHoursMinutesSeconds}}</strong>\n            <span ng-if=\"sessionGroupItem.SessionIsEvent\" class=\"label label-default event-label pull-left\">event</span>\n            <span ng-if=\"sessionGroupItem.SessionIsEvent && sessionGroupItem.IsUserAction\" class=\"event-notes\">\n                User action by\n                <a class=\"staff\" ng-href=\"mailto:{{sessionGroupItem.ActionUserEmail}}?subject=Support%20request\" uib-tooltip-html=\"\'Contact \' + sessionGroupItem.ActionUserName + \' by email\'\" onclick=\"window.open($(this).attr(\'href\')); event.stopPropagation(); return false;\">{{sessionGroupItem.ActionUserName}}</a>\n                <span class=\"staff\">(Ixtarel staff)</span>\n            </span>\n            <span ng-if=\"sessionGroupItem.SessionIsEvent && !sessionGroupItem.IsUserAction\" class=\"event-notes\">{{getEventMessage(sessionGroupItem.SessionProcessorName)}}</span>\n            <span ng-if=\"!sessionGroupItem.SessionIsEvent\" class=\"ml-5 show-on-hover-container\">\n                <span ng-if=\"$filter(\'historyDuration\')(sessionGroupItem.Duration)\">duration:</span> {{sessionGroupItem.Duration | historyDuration}}\n                <i class=\"uil icon-clipboard-copy show-on-hover\" ng-dblclick=\"openBugTracking(sessionGroupItem, $event)\" ng-click=\"copyToClipboard(sessionGroupItem, $event)\" uib-tooltip=\"Copy to clipboard (click) \\ copy and open bug tracking system (double click)\"></i>\n            </span>\n            <span class=\"event-number\" ng-if=\"sessionGroupItem._inSearchResults\">Events</span>\n        </h5>\n        <div>\n            <div class=\"pull-right tool-button tool-button-scheme\" ng-class=\"{\'no-visible\': sessionGroupItem.SessionIsEvent || !sessionGroupItem.HasScheme}\" uib-tooltip=\"Show scheme\">\n                <a href=\"{{getSchemeRunHistoryUrl(");
            WriteLiteral("sessionGroupItem)}}\" onclick=\"window.open($(this).attr(\'href\')); event.stopPropagation(); return false;\" target=\"_blank\">\n                    <i class=\"uil icon-network\"></i>\n                </a>\n            </div>\n");
#nullable restore
#line 26 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
            // When the current user lacks HistoryGroupWebServiceCalls, the web-service log button
            // is not emitted at all rather than hidden. For users who have the role,
            // isWebLogVisible can still hide it for each item on the client.
            if (EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles(BelbeRix.ApplicationUserRoleEnum.HistoryGroupWebServiceCalls))
            {

#line default
#line hidden
#nullable disable
                WriteLiteral("                <div class=\"pull-right tool-button\" ng-class=\"{\'no-visible\': !isWebLogVisible(sessionGroupItem)}\"");
                BeginWriteAttribute("template", " template=\"", 2997, "\"", 3037, 1);
#nullable restore
#line 27 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
// The popover template comes from Url.HistoryWebServiceCalls(). The data-source expression passes
// null where the step and item buttons in the item rows pass GdsCallStart, GdsCallEnd and
// GdsSessionId.
WriteAttributeValue("", 3008, Url.HistoryWebServiceCalls(), 3008, 29, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" data-source=\"webServiceCallsSource(sessionGroupItem.SessionIndex, sessionGroupItem.SessionDataContextId, null, null, null, onSuccess)\" data-container=\".modal-history\" data-hide-by-click=\"false\" data-on-shown=\"onWsCallsPopopShown\" data-lazy-popover=\"true\">\n                    <i class=\"uil icon-arrow-left-right mt-0.5\" uib-tooltip=\"Show web service log\"></i>\n                </div>\n");
#nullable restore
#line 29 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
            }

#line default
#line hidden
#nullable disable
#nullable restore
#line 29 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
             // The log button is emitted only for users in HistoryLogRead. logExists(Start) then
             // picks between an active icon that opens the log and a muted one whose click only
             // stops propagation, so the panel does not toggle.
             if (EVDEFEN.Web.Services.User.UserContext.Current.IsInRole(BelbeRix.ApplicationUserRoleEnum.HistoryLogRead))
            {

#line default
#line hidden
#nullable disable
                WriteLiteral("                <div ng-switch=\"logExists(sessionGroupItem.Start)\" class=\"pull-right tool-button\">\n                    <i ng-switch-when=\"true\" class=\"uil icon-list\" ng-click=\"showLog(sessionGroupItem.SessionDataContextId, $event)\" uib-tooltip=\"Open system log\"></i>\n                    <i ng-switch-when=\"false\" class=\"uil icon-list text-muted\" ng-click=\"$event.stopPropagation()\" uib-tooltip=\"Log is not available\"></i>\n                </div>\n");
#nullable restore
#line 34 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
            }

#line default
#line hidden
#nullable disable
            // The ticket, new-ticket, optimisation and error icons are always emitted and are
            // shown or hidden only on the client through ng-show; event items also get no-visible.
            // This literal ends in the middle of the closing }} of the placement expression, and
            // the next write completes it.
            WriteLiteral(@"            <div class=""pull-right tool-button"" ng-show=""sessionGroupItem.Ticketed"" ng-class=""{'no-visible': sessionGroupItem.SessionIsEvent}"" uib-tooltip=""Ticket has been issued"">
                <i class=""uil icon-tag mt-0.5""></i>
            </div>
            <div class=""pull-right tool-button"" ng-show=""sessionGroupItem.NewTicketDetected"" ng-class=""{'no-visible': sessionGroupItem.SessionIsEvent}"" uib-tooltip=""New ticket detected"">
                <i class=""uil icon-tag muted mt-0.5""></i>
            </div>
            <div class=""pull-right tool-button"" ng-show=""sessionGroupItem.HasOptimization"" ng-class=""{'no-visible': sessionGroupItem.SessionIsEvent}"" uib-tooltip=""Optimized"">
                <i class=""uil icon-star mt-0.5""></i>
            </div>
            <div class=""pull-right tool-button"" ng-show=""showErrorIcon(sessionGroupItem)"" ng-class=""getErrorButtonClass(sessionGroupItem)"" ng-smart-tooltip=""getErrorTooltip(sessionGroupItem)"" data-tooltip-placement=""{{getErrorTooltipPlacement(sessionGroupItem)}");
            WriteLiteral("}\">\n                <i class=\"uil\" ng-class=\"getErrorIconClass(sessionGroupItem)\"></i>\n            </div>\n            <div class=\"pull-right tool-button\" ng-show=\"sessionGroupItem.HasEmail\" ng-class=\"{\'no-visible\': sessionGroupItem.SessionIsEvent}\"");
            // The e-mail button takes its popover template from Url.Emails() and its data from
            // getEmails(sessionGroupItem, onSuccess), and is marked as a lazy popover.
            BeginWriteAttribute("template", " template=\"", 5263, "\"", 5287, 1);
#nullable restore
#line 44 "C:\Dev\PO+Ixtarel+HotelUpdated\Version\Trunk\EVDEFEN.Web.Admin\Views\PriceOptimizerMonitor\HistoryGroup.cshtml"
WriteAttributeValue("", 5274, Url.Emails(), 5274, 13, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The tag icon switches class by count: one tag gives icon-tag-blue, two or more give
            // icon-tags-blue, and with none the button is hidden. The support button is always
            // emitted and carries show-on-hover. The trailing collapse div takes the h_ id the
            // header's href targets, and that id expression is split across this write and the
            // next.
            WriteLiteral(" data-container=\".modal-history\" data-source=\"getEmails(sessionGroupItem, onSuccess)\" data-lazy-popover>\n                <i class=\"uil icon-mail mt-0.5\"></i>\n            </div>\n            <div class=\"pull-right tool-button\" ng-show=\"sessionGroupItem._tags.length > 0\" ng-smart-tooltip=\"getTagsTooltip(sessionGroupItem._tags)\" tooltip-placement=\"auto top\" tooltip-class=\"dashboard-tags-tooltip\">\n                <i class=\"uil icon-album\" ng-class=\"{\'icon-tag-blue\': sessionGroupItem._tags.length == 1, \'icon-tags-blue\': sessionGroupItem._tags.length > 1}\"></i>\n            </div>\n            <div class=\"pull-right tool-button tool-button-support show-on-hover\" uib-tooltip-html=\"supportIssueTooltip()\" tooltip-placement=\"auto top\" ng-click=\"addSupportIssue(sessionGroupItem, $event)\" tooltip-class=\"dashboard-tags-tooltip\" ng-class=\"{\'support-disabled\': isSupportIssueDisabled()}\">\n                <i class=\"uil icon-help-circle\">\n                </i>\n            </div>\n        </div>\n    </div>\n\t<div id=\"{{\'h_\' + $parent");
            // Closes the collapse body and the per-item panel; the body is written empty and is
            // filled by the lazy loader.
            WriteLiteral(".groupIndex + \'_\' + $index}}\" class=\"panel-collapse collapse\"></div>\n</div>\n");
        }
    }
}
#pragma warning restore 1591
