/*
 * Renders the booking remarks panel as four sections: remarks, hidden remarks, SSR and ZENBEVIA.
 * Each section is a list bound by AngularJS to a client scope array (remarks, hiddenRemarks,
 * ssrGroups, osis), with a "refs" tooltip from getRemarkReferenceTooltip when an entry has
 * references. ExecuteAsync writes only static literals and reads no model, user context or
 * injected helper, so every visible value depends on the client scope.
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

    // The paths name the view and imports file whose content hashes tie this class to its source.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"d14580de42e7d92758bbddf7248f179ad3d6a44826dc30e48dc5b4d332aa9796", @"/Views/PriceOptimizerMonitor/Booking/BookingRemarks.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Booking/BookingRemarks.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_PriceOptimizerMonitor_Booking_BookingRemarks : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Writes three literal chunks in order. The splits fall inside text ("No SSR w" followed
        /// by "ere found"), so the writes must stay consecutive.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // Remarks always render as a section, with an empty message when the array is empty.
            // Hidden remarks are omitted entirely unless their array has entries. Keying rows by
            // $index lets identical entries repeat without hitting AngularJS's duplicate-key
            // check.
            WriteLiteral(@"<div class=""remarks"">
	<div class=""remarks-remarks"">
		<b>Remarks</b>
		<dl class=""dl-horizontal"" ng-repeat=""row in remarks track by $index"">
			<dt>&nbsp;</dt>
			<dd>
				<span ng-bind-html=""row.Message""></span>
				<span ng-if=""row.References.length"" class=""remark-refs with-tooltip"" uib-tooltip-html=""getRemarkReferenceTooltip(row.References)"">refs</span>
			</dd>
		</dl>
		<div ng-if=""!remarks.length"" class=""empty-msg"">
			No remarks were found
		</div>
	</div>
	<div class=""remarks-hidden-remarks"" ng-if=""hiddenRemarks.length"">
		<b>Hidden remarks</b>
		<div>
			<dl class=""dl-horizontal"" ng-repeat=""row in hiddenRemarks track by $index"">
				<dt>&nbsp;</dt>
				<dd>
					<span ng-bind-html=""row.Message""></span>
					<span ng-if=""row.References.length"" class=""remark-refs with-tooltip"" uib-tooltip-html=""getRemarkReferenceTooltip(row.References)"">refs</span>
				</dd>
			</dl>
		</div>
	");
            // SSR messages are grouped. The group code appears only on the group's first row, with
            // a tooltip only when a description exists. The timer icon appears when
            // excludeFromTtlCalc is truthy, and its tooltip text is built from that value.
            WriteLiteral(@"</div>
	<div class=""remarks-ssrs"">
		<b>SSR</b>
		<div ng-repeat=""group in ssrGroups"" class=""group"">
			<dl class=""dl-horizontal"" ng-repeat=""message in group.messages"">
				<dt><span ng-if=""$first"" ng-class=""{'with-tooltip': group.description}"" uib-tooltip=""{{group.description}}"" tooltip-enable=""group.description"">{{group.code}}</span></dt>
				<dd>
					<span ng-bind-html=""message.text | ssrStatus:message.status""></span>
					<span ng-if=""message.carrier"" class=""text-muted"">({{message.carrier}})</span>
					<span ng-bind-html=""message.counter""></span>
					<span ng-if=""message.references.length"" class=""remark-refs with-tooltip"" uib-tooltip-html=""getRemarkReferenceTooltip(message.references)"">refs</span>
					<span ng-if=""message.excludeFromTtlCalc""><i class=""uil icon-timer-reset text-muted-force mt--2"" uib-tooltip-html=""getRemarkTtlChangedTooltip(message.excludeFromTtlCalc)""></i></span>
				</dd>
			</dl>
		</div>
		<div ng-if=""!ssrGroups.length"" class=""empty-msg"">
			No SSR w");
            // ZENBEVIA follows the remarks pattern over the osis array, including the empty
            // message when that array has no entries.
            WriteLiteral(@"ere found
		</div>
	</div>
	<div class=""remarks-osis"">
		<b>ZENBEVIA</b>
		<dl class=""dl-horizontal"" ng-repeat=""row in osis track by $index"">
			<dt>&nbsp;</dt>
			<dd>
				<span ng-bind-html=""row.Message""></span>
				<span ng-if=""row.References.length"" class=""remark-refs with-tooltip"" uib-tooltip-html=""getRemarkReferenceTooltip(row.References)"">refs</span>
			</dd>
		</dl>
		<div ng-if=""!osis.length"" class=""empty-msg"">
			No ZENBEVIA were found
		</div>
	</div>
</div>");
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// Assigned by the page activator before rendering; none of these helpers is read by this
        /// page.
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
