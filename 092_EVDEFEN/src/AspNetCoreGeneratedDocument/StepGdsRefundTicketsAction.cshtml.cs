/*
 * Renders the editor form for a StepGdsRefundTicketsAction model, a refund step that takes its
 * settings either from carrier refund rules or from manual fields shown per GDS type. A
 * FromCarrierRules checkbox bound to the client scope value fromCarrierRules switches between the
 * two: when it is set, the manual fieldset and the ticket conditions are hidden and disabled, and
 * administrators can also choose a remarks-only mode through NotRealRefund. The server decides
 * only the admin branch, the AllowSubstituteByIata checked state, the refund-rules link and the
 * prefilled input values. All show and hide logic is in AngularJS attributes evaluated in the
 * browser.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor;
    using Microsoft.AspNetCore.Razor.Hosting;
    using Microsoft.AspNetCore.Routing;
    using BelbeRix;
    using EVDEFEN.Travel;
    using EVDEFEN.Travel.BSP;
    using EVDEFEN.Travel.Processor.WF;
    using EVDEFEN.Travel.Transfer;
    using EVDEFEN.Travel.Transfer.FlightSearch;
    using EVDEFEN.Web.Admin;
    using EVDEFEN.Web.Admin.Extensions;
    using EVDEFEN.Web.Admin.Localization;
    using EVDEFEN.Web.Admin.Models;
    using EVDEFEN.Web.Admin.Services;
    using EVDEFEN.Web.Services.User;
    #nullable restore
    #line (1,2)-(1,35) "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.Admin;

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"19caaaba1560979b66ce31e62551bb74942e394876144ba48ab946a95c4c63a1", @"/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_StepGdsRefundTicketsAction : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsRefundTicketsAction>
    {
        #line hidden
        #pragma warning disable 1998
        /// <summary>
        /// Fragments are written in statement order; the admin branch and the checked test are the
        /// only server-side decisions, so apart from model values and that branch the markup is the
        /// same for every user.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The root marker class step-gds-refund-tickets-action and the init method
            // gdsRefundTickets set this block apart from the two EMD step templates.
            WriteLiteral("\n<div class=\"step-gds-refund-tickets-action\" data-init-method=\"gdsRefundTickets\">\n\t");
#nullable restore
#line (3,2)-(3,97) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
// The runtime type name is posted as "$type"; GetType() on a null Model throws here, so the
// template expects a model to be supplied.
Write(Html.Hidden("$type", DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
            // The FromCarrierRules checkbox has no server-rendered checked attribute; its initial
            // state comes from the ng-model value fromCarrierRules. When checked it posts "true";
            // an unchecked box sends no field at all, because no companion hidden field is
            // written.
            WriteLiteral("\n\t<fieldset class=\"separated\">\n\t\t<div class=\"form-group checkbox-group carrier-rules-group\" ng-class=\"{\'mb-0\': fromCarrierRules}\">\n\t\t\t<input ng-model=\"fromCarrierRules\" type=\"checkbox\" id=\"FromCarrierRules\" name=\"FromCarrierRules\" value=\"true\">\n");
#nullable restore
#line (6,7)-(23,8) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
  // Only users in the Administrator role see the NotRealRefund selector and the refund-rules link.
  // For everyone else no NotRealRefund input is rendered, so the form posts no value for it, and
  // fixed text is shown instead.
  if (EVDEFEN.Web.Services.User.UserContext.Current.IsInRole(ApplicationUserRoleEnum.Administrator))
{

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t<span>\n\t\t\t\tProcess\n\t\t\t\t");
#nullable restore
#line (8,5)-(8,36) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
       // A name-only hidden field prefilled from model state or the model's NotRealRefund
       // property; the dropdown below offers "false" and "true" as its data-values.
       Write(Html.Hidden("NotRealRefund"));

#line default
#line hidden
#nullable disable
            // The toggle is disabled while fromCarrierRules is false, so the remarks-only choice
            // can be made only after the carrier-rules checkbox is ticked.
            WriteLiteral(@"
				<span uib-dropdown>
					<label class=""inplace-list"" id=""notRealRefund"" aria-haspopup=""true"" aria-expanded=""false"" ng-disabled=""!fromCarrierRules"" uib-dropdown-toggle></label>
					<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""notRealRefund"">
						<li>
							<span data-value=""false"">refund for tickets</span>
						</li>
						<li>
							<span data-value=""true"">remarks and ZENBEVIA for reservations</span>
						</li>
					</ul>
				</span>
				that are eligible for refund based on the <a");
            // The href attribute is opened here and its value written separately, so the URL goes
            // through attribute encoding. Because there is a single value, a null URL drops the
            // whole attribute rather than rendering an empty href.
            BeginWriteAttribute("href", " href=\"", 1099, "\"", 1131, 1);
#nullable restore
#line (19,17)-(19,58) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
// RefundRulesSetList is called in static form with the injected Url helper; the final false marks
// the value as non-literal, so it is HTML-encoded when written.
WriteAttributeValue("", 1106, EVDEFEN.Web.Admin.Extensions.UrlHelperExtensions.RefundRulesSetList(Url), 1106, 25, false);

#line default
#line hidden
#nullable disable
            // Closes the attribute opened above; it must follow the value write, or the target
            // attribute that comes next would land inside the href.
            EndWriteAttribute();
            // target="_blank" opens the rules list in a new window, which is what the following
            // icon's tooltip tells the user.
            WriteLiteral(" target=\"_blank\">carrier refund rules</a>.<i class=\"uil icon-external-link\" uib-tooltip=\"Open in the new window\"></i>\n\t\t\t</span>\n");
#nullable restore
#line (21,7)-(23,8) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
}
else
{

#line default
#line hidden
#nullable disable
            // Non-admin users get this fixed sentence in place of the selector, so they can tick
            // the checkbox but cannot switch to remarks-only mode from this form.
            WriteLiteral("\t\t\t\t<span>Take settings from the carrier rules.</span>\n");
#nullable restore
#line (23,14)-(23,21) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
}

#line default
#line hidden
#nullable disable
            // The note shows only when both fromCarrierRules and notRealRefund are true. The
            // following block uses ng-show="!fromCarrierRules" together with a disabled class, so
            // all manual fields disappear once carrier rules are chosen.
            WriteLiteral(@"			<div ng-show=""fromCarrierRules && notRealRefund"" class=""help-block notes info mb-0"">
				<svg>
					<use xlink:href=""/content/img/icons.svg#error""></use>
				</svg>
				<div>
					This option disables the refund process and only enters remarks and ZENBEVIA messages into the PNR as part of the carrier refund rules.
				</div>
			</div>
		</div>
		<div ng-class=""{'disabled': fromCarrierRules}"" ng-show=""!fromCarrierRules"">
			<div class=""form-group waiver-code-group"">
				<div>
					");
#nullable restore
#line (32,6)-(32,49) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
               // AmadeusWaiverOption is a name-only hidden field prefilled from the model. Its
               // selector is shown only when viewProps.gdsType equals 'Amadeus', but ng-show only
               // hides content, so the hidden input is still rendered and posted for every GDS
               // type.
               Write(Html.Hidden("AmadeusWaiverOption"));

#line default
#line hidden
#nullable disable
            // The selector shows "Tour code" for the data-value TC, while RM, AA and WA display
            // their codes as they are.
            WriteLiteral(@"
					<label for=""WaiverCode"">Waiver code</label>
					<div class=""inline-block"" ng-show=""viewProps.gdsType == 'Amadeus'"">
						<label>as</label>
						<span uib-dropdown>
							<label class=""inplace-list"" id=""amadeusWaiverOption"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>
							<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""amadeusWaiverOption"">
								<li>
									<span data-value=""RM"">RM</span>
								</li>
								<li>
									<span data-value=""AA"">AA</span>
								</li>
								<li>
									<span data-value=""WA"">WA</span>
								</li>
								<li>
									<span data-value=""TC"">Tour code</span>
								</li>
							</ul>
						</span>
					</div>
				</div>
				<div class=""input-group"">
					");
#nullable restore
#line (57,6)-(57,319) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
               // Unlike the EMD template's waiver box, this one adds data-asvalue naming
               // amadeusWaiverOption and ng-disabled bound to fromCarrierRules; the 150-character
               // maxlength and the named with-variables limit are the same.
               Write(Html.TextBoxFor(m => m.WaiverCode, new { @class = "form-control", @data_bind = "true", @data_bindvalue = "waiverCodeWithVariablesValidator", @data_checktype = "alphanumeric", @maxlength = 150, @data_name = "waiver code", @data_maxlength_with_variables = "waiverCodeMaxLength", @data_asvalue = "amadeusWaiverOption", @ng_disabled = "fromCarrierRules" }));

#line default
#line hidden
#nullable disable
            // The note ends its sentence with a period when isReservationProcessingScheme is set
            // and otherwise appends the PNR-availability clause; the 12 characters cover a sample
            // such as AA1234 01JAN (6 + 1 + 5).
            WriteLiteral(@"
                	<div class=""input-group-btn"" ng-disabled=""fromCarrierRules"">
                		<button type=""button"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
                		<ul class=""dropdown-menu dropdown-menu-right js-number-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""toFreeText""></ul>
                	</div>
                </div>
				<span class=""help-block max-length-with-variables-notes""></span>
				<span class=""help-block waiver-from-segments-notes"">
					Variable {WaiverFromSegments} uses 12 characters to display the flight number and the date of the cancelled flight (AA1234 01JAN)<span ng-if=""isReservationProcessingScheme"">.</span><span ng-else class=""notes notes-suffix""> and is applied only if PNR is available.</span>
				</span>
				<span class=""help-block with-errors""></span>
			</div>
			<div class=""form-group routing-code-group"" ng-show=""viewProps.gdsType == 'Apollo'"">
			");
            // The routing-code group is shown only when viewProps.gdsType is 'Apollo'; its tooltip
            // content comes from the template named routingCodeTooltip.html.
            WriteLiteral("\t<label for=\"RoutingCode\">Routing code</label>\n\t\t\t\t<i class=\"info-icon icon-info\" uib-tooltip-template=\"\'routingCodeTooltip.html\'\" tooltip-placement=\"right\">\n\t\t\t\t</i>\n\t\t\t\t");
#nullable restore
#line (71,5)-(71,311) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
           // The Parsley pattern ^[0-9][1-3]$ accepts exactly two digits, the second from 1 to 3.
           // "01" and "93" pass, "10" fails on its second digit, and "4" fails for being one
           // character. maxlength 2 keeps typed input from going past two characters.
           Write(Html.TextBoxFor(m => m.RoutingCode, new { @class = "form-control short-80", maxlength = 2, @data_parsley_pattern = @"^[0-9][1-3]$", @data_parsley_pattern_message = "Incorrect routing code.", ng_disabled = "fromCarrierRules" }));

#line default
#line hidden
#nullable disable
            // Endorsement, tour code and free text sit in a block shown only when
            // viewProps.gdsType is 'Sabre'.
            WriteLiteral(@"
				<span class=""help-block with-errors""></span>
			</div>
			<div class=""mt-10"" ng-show=""viewProps.gdsType == 'Sabre'"">
				<div class=""form-group short-form-group"">
					<label for=""Endorsement"">Endorsement</label>
					<div class=""input-group"">
						");
#nullable restore
#line (78,7)-(78,305) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
                   // Endorsement accepts up to 150 typed characters, while
                   // data-maxlength-with-variables here is the literal "58", a number rather than
                   // the scope name used for the waiver code.
                   Write(Html.TextBoxFor(m => m.Endorsement, new { @class = "form-control", @data_bind = "true", @data_bindvalue = "endorsementWithVariablesValidator", maxlength = 150, @data_maxlength_with_variables = "58", @data_name = "Endorsment", @ng_disabled = "fromCarrierRules" }));

#line default
#line hidden
#nullable disable
            // Each variable dropdown's list is rendered empty and shares the js-number-var-list
            // class with the waiver code list above.
            WriteLiteral(@"
						<div class=""input-group-btn"" ng-disabled=""fromCarrierRules"">
							<button type=""button"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
							<ul class=""dropdown-menu dropdown-menu-right js-number-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""toFreeText""></ul>
						</div>
					</div>
					<span class=""help-block max-length-with-variables-notes""></span>
					<span class=""help-block with-errors""></span>
				</div>
				<div class=""form-group short-form-group"">
					<label for=""TourCode"">Tourcode</label>
					");
#nullable restore
#line (88,6)-(88,274) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
               // The pattern ^[A-Za-z0-9 /\-\*]+$ needs at least one character, all drawn from
               // Latin letters, digits, space, slash, hyphen and asterisk. "IT 12/A-*" passes, and
               // "ABC_1" fails on the underscore; maxlength 25 caps the length.
               Write(Html.TextBoxFor(m => m.TourCode, new { @class = "form-control tourcode-value short-250", maxlength = 25, @data_parsley_pattern = @"^[A-Za-z0-9 /\-\*]+$", @data_parsley_pattern_message = "Incorrect tourсode entered.", ng_disabled = "fromCarrierRules" }));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
					<span class=""help-block with-errors""></span>
				</div>
				<div class=""form-group free-text-group"">
					<div>
						<label for=""FreeText"">Free Text</label>
					</div>
					<div class=""input-group"">
						");
#nullable restore
#line (95,7)-(95,305) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
                   // Free text is bound to freeTextWithVariablesValidator with a with-variables
                   // limit of "25", against a typed cap of 150.
                   Write(Html.TextBoxFor(m => m.FreeText, new { @class = "form-control", @data_bindvalue = "freeTextWithVariablesValidator", maxlength = 150, @data_maxlength_with_variables = "25", @data_name = "Free Text", @ng_disabled = "fromCarrierRules" }));

#line default
#line hidden
#nullable disable
            // This group's note span has its own class, free-text-waiver-from-segments-notes,
            // separate from the waiver code note above.
            WriteLiteral(@"
						<div class=""input-group-btn"" ng-disabled=""fromCarrierRules"">
                            <button type=""button"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
                            <ul class=""dropdown-menu dropdown-menu-right js-number-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""toFreeText""></ul>
                        </div>
                    </div>
					<span class=""help-block max-length-with-variables-notes""></span>
					<span class=""help-block free-text-waiver-from-segments-notes"">
						Variable {WaiverFromSegments} uses 12 characters to display the flight number and the date of the cancelled flight (AA1234 01JAN) and is applied only if PNR is available.
					</span>
					<span class=""help-block with-errors""></span>
				</div>
			</div>
		</div>
	</fieldset>
	<div class=""form-group mt-2"">
		<label class=""flex items-center"">
			<input class=""mt-0.5 mr-2"" type=""checkbox"" id=""Allow");
            // The checkbox is written as raw markup rather than through a helper, so its id and
            // name AllowSubstituteByIata must be kept equal to the model property by hand for
            // binding to find it.
            WriteLiteral(@"SubstituteByIata"" name=""AllowSubstituteByIata"" value=""true""");
            // checked is emitted only when the value is exactly true; a false or missing value, or
            // a null Model through the ?. operator, leaves the box unchecked.
            if (Model?.AllowSubstituteByIata == true)
            {
                // The leading space keeps checked apart from the value attribute written just
                // before it.
                WriteLiteral(" checked");
            }
            // The tag is closed after whichever branch ran. Like FromCarrierRules, an unchecked
            // box posts nothing. The tooltip title holds the AngularJS expression
            // {{viewProps.gdsType | officeTitle}}, which is evaluated in the browser.
            WriteLiteral(@" />
			Allow refunds in a different office of the same IATA.
			<i class=""icon-excl has-tooltip ml-0.5"" data-container=""body"" data-placement=""right"" title=""<p>If the office {{viewProps.gdsType | officeTitle}} of the original ticket issuance is not available, refunds may be processed in a different office belonging to the same IATA that originally issued the ticket.</p>""></i>
		</label>
	</div>
	<div class=""form-group conditions-group"" ng-show=""!fromCarrierRules"">
		<label>Conditions to limit the refund only to specific tickets <span ng-if=""viewProps.reservationProcessingScheme"">in the reservation</span></label>
		<i class=""info-icon icon-info"" uib-tooltip-html=""'These conditions allow selecting the specific tickets in PNR that should be refunded.'"">
		</i>
		<!--
		<div class=""help-block notes info"">
			<svg>
				<use xlink:href=""/content/img/icons.svg#error""></use>
			</svg>
			<div>
				As <a href=""");
#nullable restore
#line (133,17)-(133,56) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
Write(Url.RefundRulesSetList());

#line default
#line hidden
#nullable disable
            // Ticket conditions use the group type 'ticketFilter' and the custom label 'Add ticket
            // condition'; the whole group is hidden while fromCarrierRules is true.
            WriteLiteral(@""" target=""_blank"">carrier refund rules</a><i class=""uil icon-external-link"" uib-tooltip=""Open in the new window""></i> are applied for selecting tickets for refund,
				this option should be used only to complement the conditions stated in carrier refund rules.
			</div>
		</div>
		-->
		<complex-condition filter=""model.Filter"" group-type=""'ticketFilter'"" view-props=""viewProps"" invert-condition-class=""beforeOpenResult.invertConditionClass""
			condition-groups=""beforeOpenResult.conditionGroups"" add-condition-label=""'Add ticket condition'"">
		</complex-condition>
	</div>
	<div class=""form-group label-clear if-nothing-to-refund-group"" ng-class=""{'mt-15': fromCarrierRules}"">
		");
#nullable restore
#line (143,3)-(143,39) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
// The NoWorkBehaviour group stays visible in both modes; it only gains the mt-15 margin class when
// fromCarrierRules is true.
Write(Html.Hidden("NoWorkBehaviour"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
		<label>If nothing to refund, consider the result as</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""noWorkBehaviour"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""noWorkBehaviour"">
				<li>
					<span data-value=""Ok"">Ok</span>
				</li>
				<li>
					<span data-value=""Fail"">Failed</span>
				</li>
				<li>
					<span data-value=""Fatal"">Fatal error</span>
				</li>
			</ul>
		</span>
		<i class=""info-icon icon-info"">
		</i>
	</div>
	<div class=""form-group label-clear if-partially-refunded-group"" ng-disabled=""fromCarrierRules && notRealRefund"" ng-show=""!(fromCarrierRules && notRealRefund)"">
		");
#nullable restore
#line (167,3)-(167,46) "/Views/Shared/EditorTemplates/StepGdsRefundTicketsAction.cshtml"
// The group is hidden when only remarks and ZENBEVIA are entered, since the refund process is off then.
// ng-show and ng-disabled on the wrapping div do not stop this hidden input from being posted.
Write(Html.Hidden("PartialResultBehaviour"));

#line default
#line hidden
#nullable disable
            // PartialResultBehaviour offers the same Ok, Fail and Fatal values as the no-work
            // selector above, so both hidden fields take strings from one set.
            WriteLiteral(@"
		<label>If partially refunded, consider the result as</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""partialResultBehaviour"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""partialResultBehaviour"">
				<li>
					<span data-value=""Ok"">Ok</span>
				</li>
				<li>
					<span data-value=""Fail"">Failed</span>
				</li>
				<li>
					<span data-value=""Fatal"">Fatal error</span>
				</li>
			</ul>
		</span>
		<i class=""info-icon icon-info"">
		</i>
	</div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Filled by the view activator before ExecuteAsync runs; Url is what supplies the
        /// refund-rules link written in the admin branch.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Html, typed to StepGdsRefundTicketsAction, lets the TextBoxFor lambdas derive the field
        /// names WaiverCode, RoutingCode, Endorsement, TourCode and FreeText.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsRefundTicketsAction> Html { get; private set; }
    }
}
#pragma warning restore 1591
