/*
 * Renders the HTML editor form for a StepGdsIssueTickets model by writing markup to the page
 * output in a single pass of ExecuteAsync. Static markup is interleaved with HTML helper calls
 * bound to the model's IssueTicketPCC, ProcessingCarriers, Threshold, WrongStatusCodes and
 * Commission properties, and with hidden fields whose values are resolved by name. Dropdown
 * choices live in span elements with data-value attributes, and only the hidden fields beside them
 * take part in a form post. The ThresholdPerPax select gets its two options from OptionTagHelper
 * instances, which run through the shared execution context and scope manager. Three model flags
 * decide whether their checkboxes are written as checked, and the ng- attributes are evaluated in
 * the browser, not by this class.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Web;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using BelbeRix;
    using IUrlHelper = Microsoft.AspNetCore.Mvc.IUrlHelper;
    using EVDEFEN.Travel.Processor.WF;
    #nullable restore
    #line (1,2)-(1,32) "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.TagHelpers;

    #line default
    #line hidden
    #line (1,33)-(1,51) "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin;

    #line default
    #line hidden
    #line (2,2)-(2,35) "/Views/_ViewImports.cshtml"
using EVDEFEN.Web.TravelAdmin.Services;

    #line default
    #line hidden
    #line (3,2)-(3,17) "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel;

    #line default
    #line hidden
    #line (4,2)-(4,30) "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer;

    #line default
    #line hidden
    #line (5,2)-(5,42) "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer.FlightSearch;

    #line default
    #line hidden
    #line (6,2)-(6,43) "/Views/_ViewImports.cshtml"
using EVDEFEN.Travel.Transfer.FlightSearch.Ndc;

    #line default
    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
using EVDEFEN.Travel.Processor.WF;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
using BrivoLio;

#line default
#line hidden
#nullable disable
    // These attributes pair each source template with a SHA-256 checksum and an identifier, so the
    // Razor hosting runtime can match this compiled page to its files and detect when they have
    // changed.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"4a2d5849c9aa912d81da7c91e1b3f4c116f0a36f33b458ad240e695cfca86328", @"/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StepGdsIssueTickets : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsIssueTickets>
    #nullable disable
    {
        /// <summary>
        /// The three attribute objects are static and read-only, so every render reuses them. Value
        /// "0" belongs to the "the whole PNR" option and value "1" to "one adult".
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "0", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// This is added as a plain HTML attribute rather than as a tag helper property, so the
        /// first option is written with selected="selected" on every render, whatever the model
        /// holds.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("selected", new global::Microsoft.AspNetCore.Html.HtmlString("selected"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "1", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #nullable restore
        /// <summary>
        /// Properties marked with RazorInject are filled by the view activator before ExecuteAsync
        /// runs, and the default! initialisers only silence nullable warnings until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        #nullable disable
        #nullable restore
        /// <summary>
        /// Html is typed to StepGdsIssueTickets, so the m =&gt; m.X lambdas below are checked at
        /// compile time and produce field names that match the model's properties.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsIssueTickets> Html { get; private set; } = default!;
        #nullable disable
        /// <summary>
        /// Holds the context of the option element currently being rendered. Each Begin call
        /// replaces it and the matching End call restores the outer one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner is created per page instance and reused for both options.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created lazily on first access and then cached in the backing
        /// field, so a page that never reaches an option element never allocates one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // The page's StartTagHelperWritingScope and EndTagHelperWritingScope are
                    // handed to the manager, so an option's child content is captured in a buffer
                    // instead of being written straight to the response.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds only the most recently created OptionTagHelper; each option element overwrites it.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The root div carries data-init-method="issueTicket", which the markup passes to the
            // browser as written.
            WriteLiteral("\n<div data-init-method=\"issueTicket\" class=\"step-gds-issue-tickets\">\n\t");
#nullable restore
#line 11 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// Writes the model's runtime type, as returned by AssemblyQualifiedShortName, into a hidden
// "$type" field. A subclass model therefore reports its own type, and a null Model throws at
// GetType before anything further is written.
Write(Html.Hidden("$type", Model.GetType().AssemblyQualifiedShortName()));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
	<div class=""form-group office-id-ext issue-ticket-pcc-group mb-020"" ng-show=""showIssueTicketSelector"">
		");
#nullable restore
#line 13 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// With no explicit value, Html.Hidden looks up "TicketingPccSelector" by name in model state, view
// data and the model. The spans in the dropdown below (User, Operational, PnrCreating,
// PnrResponsible) are not form inputs, so this field is the only thing a post carries for that
// choice.
Write(Html.Hidden("TicketingPccSelector"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
		<label>Issue ticket in</label><span uib-dropdown>
			<label class=""inplace-list"" id=""ticketingPccSelector"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""ticketingPccSelector"">
				<li>
					<span data-value=""User"">office</span>
				</li>
				<li>
					<span data-value=""Operational"">scheme operational office</span>
				</li>
				<li>
					<span data-value=""PnrCreating"">PNR creating office</span>
				</li>
				<li>
					<span data-value=""PnrResponsible"">PNR responsible office</span>
				</li>
			</ul>
		</span><div class=""code-list-wrapper inline-block"">
			");
#nullable restore
#line 34 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// In the attribute object, @class escapes the C# keyword. The required and pcchoststatus entries
// are rendered as attributes exactly as written beside the value bound from IssueTicketPCC.
Write(Html.TextBoxFor(m => m.IssueTicketPCC,
			new
			{
				@class = "form-control short-250 ml-10 mr-10 js-pcc js-template-directive",
				autocomplete = "true",
				spellcheck = "false",
				required = "true",
				pcchoststatus = "true"
			}));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
			<i class=""typeahead-spinner hide""></i>
		</div><label class=""ml--3"" ng-show=""ticketingPccView != 'User'"">.</label>
		<span class=""help-block with-errors""></span>
		<span class=""notes text-muted office-notes""></span>
		<div class=""office-carriers-group mt-4"" ng-show=""ticketingPccView == 'User'"">
			<label>
				<input type=""checkbox"" id=""onlyForCarriers"" ng-model=""onlyForCarriers"" ng-change=""onOnlyForCarriersChanged()""> only for following carriers
			</label>
			");
#nullable restore
#line 50 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// When TextBoxFor renders anonymous-object attributes, it turns underscores into hyphens, so
// nodeupe_for, nodeupe_while and nodeupe_message reach the browser as nodeupe-for, nodeupe-while
// and nodeupe-message. Names without an underscore, such as ngClass and processingCarriers, keep
// their spelling.
Write(Html.TextBoxFor(m => m.ProcessingCarriers,
			new
			{
				@class = "form-control inline-block carrier-code-list",
                onblur = "onProcessingCarriersBlur()",
				processingCarriers = "processingCarriers",
				required = "true",
				placeholder = "One or multiple carrier codes, for example: LH, QF, EVDEFEN, SU",
				nodeupe = "carrierCodeListValidator",
				nodeupe_for = "!onlyForCarriers",
				nodeupe_while = "onlyForCarriers",
				nodeupe_message = "Carrier code list is required.",
				ngClass = "{'force-valid': !editBlockForm.$submitted && editBlockForm.ProcessingCarriers.$untouched}"
			}));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
			<span for=""ProcessingCarriers"" class=""help-block with-errors ml-00""></span>
			<div class=""notes processing-carriers-warning flex ml--2 mt-2"" ng-show=""onlyForCarriers && processingCarriersWarning.length > 0"">
				<ul>
					<li class=""mt-2 mb-2 flex"" ng-repeat=""warning in processingCarriersWarning"">
						<svg class=""mr-2 mt--1""><use xlink:href=""/content/img/icons.svg#error""></use></svg>
						<div ng-bind-html=""warning""></div>
					</li>	
				</ul>
			</div>
		</div>
	</div>
	<div class=""issue-ticket-pcc-group flex items-center"" ng-show=""!showIssueTicketSelector"">
		<svg class=""mr-1""><use xlink:href=""/content/img/icons.svg#error""></use></svg>
		Tickets will be issued in the {{viewProps.gdsType | officeTitle}} where the actual {{viewProps.gdsType | tstPqTitle}} was created.
	</div>
	<div class=""form-inline threshold-group"">
		<div class=""form-group"" ng-if=""viewProps.schemeType !== 'GdsSimpleSchemeType'"">
			<label class=""block"">
				Accepted ticketing threshold for
			</label>
			<select class=""form-contro");
            // This call finishes the select's class attribute that the previous literal split
            // mid-word; the output is one continuous string either way. The select is plain HTML
            // named ThresholdPerPax and not a select tag helper, so the option helpers below
            // receive no selected values from the model.
            WriteLiteral("l js-bool short-140 mr-10\" name=\"ThresholdPerPax\">\n\t\t\t\t");
            // Begin opens a child scope for one option element. The unique id and the lambda
            // identify the element, and the lambda writes its inner text when the content is
            // requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "4a2d5849c9aa912d81da7c91e1b3f4c116f0a36f33b458ad240e695cfca8632814151", async() => {
                WriteLiteral("the whole PNR");
            }
            );
            // Each option needs its own helper instance, created through the page's tag helper
            // factory and registered in the current context before it runs.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // The value is set on the helper and also recorded as a tag helper attribute, so both
            // the helper's logic and the rendered value="0" see the same string.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // If no helper replaced the content during RunAsync, SetOutputContentAsync runs the
            // child lambda so that "the whole PNR" becomes the element's body.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End must follow the Write of this element's output. It pops the scope opened by
            // Begin, and skipping it would leave the next option nested in the wrong context.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\t\t\t\t");
            // This option repeats the same Begin, run, write and End sequence, but it carries
            // value "1" and no selected attribute.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "4a2d5849c9aa912d81da7c91e1b3f4c116f0a36f33b458ad240e695cfca8632815414", async() => {
                WriteLiteral("one adult");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_2.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_2);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\t\t\t</select>\n\t\t\t");
#nullable restore
#line 73 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// The pattern accepts 1 to 7 digits, an optional decimal fraction and an optional trailing percent
// sign. "150" and "12.5%" pass, while "12345678" (eight digits) and ".5" (no leading digit) fail.
// data_error is rendered as data-error.
Write(Html.TextBoxFor(m => m.Threshold,
				new
                {
                    @class = "form-control threshold-amount null-if-empty short-240",
                    placeholder = "amount or %",
                    pattern = @"^\d{1,7}(\.\d+)?%?$",
                    data_error = "Invalid amount."
				}));

#line default
#line hidden
#nullable disable
            // The threshold field ends with a currency placeholder span, a tooltip icon and an
            // error span targeted at Threshold.
            WriteLiteral(@"
			<span class=""js-threshold-currency""></span>
			<i class=""icon-excl has-tooltip"" data-placement=""right"" data-container=""body"" title=""Accepted ticketing threshold allows you to set a limit of accepted PNR value<br>increase during ticketing compared to the last known value. Such increases<br>are commonly caused by the credit card fees.""></i>
			<span for=""Threshold"" class=""help-block with-errors""></span>
		</div>
	</div>
	<div class=""form-group wrong-status-codes-group"">
		");
#nullable restore
#line 84 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// LabelFor takes its text from the property's display metadata, or from the property name if there
// is none. The anonymous object only adds class="block".
Write(Html.LabelFor(m => m.WrongStatusCodes,
			new
			{
				@class = "block"
			}));

#line default
#line hidden
#nullable disable
            WriteLiteral("\n\t\t");
#nullable restore
#line 88 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// The browser anchors the pattern to the whole value. It accepts two-character alphanumeric codes
// separated by a comma, by whitespace or by a comma and a space, ending on a code. "HX, UN" and
// "HX" pass, while "HX,,UN" and "HXU" fail. An empty field skips the pattern check.
Write(Html.TextBoxFor(m => m.WrongStatusCodes,
			new
			{
				placeholder = "HX, UN, NO, UC etc.",
				@class = "form-control short-240 upper-codes",
				pattern = @"([A-Za-z0-9]{2}(,|\s|,\s))*[A-Za-z0-9]{2}$",
                data_error = "Incorrect status code entered."
			}));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
		<span class=""help-block with-errors""></span>
	</div>
    <div class=""form-group commission-group"">
        <label for=""Commission"" class=""block"">
            Commission <i class=""icon-excl"" uib-tooltip-template=""'commissionsTooltip.html'""></i>
        </label>
        ");
#nullable restore
#line 100 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
        // The commission pattern has no digit cap, unlike the threshold. "5", "2.75" and "5%"
        // pass, while "5.%" and "%5" fail.
        Write(Html.TextBoxFor(m => m.Commission, new { @class = "form-control short-240 js-commission-input", placeholder = "amount or %", pattern = @"^\d+(\.\d+)?%?$", data_error = "Invalid commission." }));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
        <span class=""help-block commission-currency"" ng-bind-html=""viewProps.currency""></span>
        <span class=""help-block with-errors""></span>
        <div class=""form-group commission-warning"">
            <svg>
                <use xlink:href=""/content/img/icons.svg#error""></use>
            </svg>
            <div>
                Commission stored in the PNR or defined by the Commission module will be disregarded.
				<a class=""commission-link"" ng-href=""{{commissionLink}}"" target=""_blank"" uib-tooltip=""Open the commission module in a new window""><span class=""uil icon-external-link""></span></a>
            </div>
        </div>
    </div>
	<div class=""form-group commission-calculation-group"">
		");
#nullable restore
#line 113 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// Like the other hidden fields, this one resolves its value by name. The spans in the dropdown
// below carry Default, Step_StoredFare_Module, Step_StoredFare, Step_Module and Step, and those
// spans are not posted themselves.
Write(Html.Hidden("CommissionCalculation"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
		<label>Priority for selecting the source of commission:</label>
        <span uib-dropdown>
            <label class=""inplace-list"" id=""commissionCalculation"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.
            <ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""commissionCalculation"">
                <li>
                    <span data-value=""Default"">not specified <span class=""notes"">(default settings are used)</span></span>
                </li>
                <li>
                    <span data-value=""Step_StoredFare_Module"">Issue Ticket step <span class=""notes"">then</span> Stored in PNR <span class=""notes"">then</span> Commission Module</span>
                </li>
                <li>
                    <span data-value=""Step_StoredFare"">Issue Ticket step <span class=""notes"">then</span> Stored in PNR</span>
                </li>
                <li>
                    <span data-value=""Step_Module"">Issue Ticket step <span class=""notes"">then</span> Commissio");
            // The literal picks up mid-word from the previous call and closes the commission
            // dropdown together with its module link.
            WriteLiteral(@"n Module</span>
                </li>
                <li>
                    <span data-value=""Step"">Issue Ticket step only</span>
                </li>
            </ul>
			<a class=""commission-link"" ng-href=""{{commissionLink}}"" target=""_blank"" ng-show=""showCommissionLink"" uib-tooltip=""Open the commission module in a new window""><span class=""uil icon-external-link""></span></a>
        </span>
	</div>

	<div class=""form-group checkbox mb-5 print-option-form-group"" ng-show=""viewProps.gdsType == 'Sabre' || viewProps.gdsType == 'Amadeus'"">
		");
#nullable restore
#line 130 "/Views/Shared/EditorTemplates/StepGdsIssueTickets.cshtml"
// The PrintRequest hidden field holds the print choice. Combined options are written as
// comma-separated names, for example "Invoice, PassengerItineraryReceipt", and ng-if shows only
// the entries that match viewProps.gdsType.
Write(Html.Hidden("PrintRequest"));

#line default
#line hidden
#nullable disable
            // The Print checkbox is named PrintOption and posts "true" only when ticked, while the
            // dropdown beside it is disabled in the browser until printOptionEnabled is set.
            WriteLiteral(@"
		<label>
			<input type=""checkbox"" id=""PrintOption"" name=""PrintOption"" ng-model=""printOptionEnabled"" value=""true""> Print
		</label>
		<span uib-dropdown ng-disabled=""!printOptionEnabled"">
			<label class=""inplace-list"" id=""PrintRequest"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.
            <ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""PrintRequest"">
                <li ng-if=""viewProps.gdsType == 'Sabre'"">
                    <span data-value=""Invoice""><span>invoice only</span><span class=""nodes"">‡DP</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Sabre'"">
                    <span data-value=""PassengerItineraryReceipt""><span>itinerary only</span><span class=""nodes"">‡DPE</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Sabre'"">
                    <span data-value=""Invoice, PassengerItineraryReceipt""><span>invoice and itinerary</span><span class=""nodes"">‡DPB</span></span>
                </");
            // The Amadeus list adds extended variants whose combined values follow the same
            // comma-separated form as the first group.
            WriteLiteral(@"li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""Invoice""><span>invoice only</span><span class=""nodes"">/INV</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""PassengerItineraryReceipt""><span>itinerary only</span><span class=""nodes"">/IBP</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""Invoice, PassengerItineraryReceipt""><span>invoice and itinerary</span><span class=""nodes"">/INV/IBP</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""InvoiceExtended""><span>extended invoice</span><span class=""nodes"">/INE</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""PassengerItineraryReceiptExtended""><span>extended itinerary</span><span class=");
            // This literal completes the extended itinerary entry and lists the mixed combinations
            // of simple and extended documents.
            WriteLiteral(@"""nodes"">/IEP</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""InvoiceExtended, PassengerItineraryReceiptExtended""><span>extended invoice and extended itinerary</span><span class=""nodes"">/INE/IEP</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""Invoice, PassengerItineraryReceiptExtended""><span>simple invoice and extended itinerary</span><span class=""nodes"">/INV/IEP</span></span>
                </li>
                <li ng-if=""viewProps.gdsType == 'Amadeus'"">
                    <span data-value=""PassengerItineraryReceipt, InvoiceExtended""><span>extended invoice and simple itinerary</span><span class=""nodes"">/IBP/INE</span></span>
                </li>
            </ul>
		</span>
	</div>

	<div class=""form-group checkbox mb-5"" ng-if=""viewProps.schemeType != 'GdsSimpleSchemeType'"">
		<label class=""flex items-center"">
			<input class=""mr-10"" typ");
            // This input and the three flag checkboxes after it are plain markup, not
            // Html.CheckBoxFor. No hidden "false" companion is written, so an unchecked box sends
            // nothing under its name and only a checked box posts "true".
            WriteLiteral(@"e=""checkbox"" id=""DisableFarebasisChanges"" name=""DisableFarebasisChanges"" value=""true""");
            // The checked attribute is added only when Model.DisableFarebasisChanges is true. It
            // is written before the closing ">" of the input tag, which the next literal supplies.
            if (Model.DisableFarebasisChanges) WriteLiteral(" checked");
            WriteLiteral(@"> Disable change of farebasis.<i class=""icon-excl has-tooltip"" data-placement=""right"" title=""This setting disables change of farebasis at pricing if a lower fare is found within the same reservation class.""></i>
		</label>
	</div>
	<div class=""form-group checkbox mb-5"">
		<label class=""flex items-center"">
			<input class=""mr-10"" type=""checkbox"" id=""AllowFakeSecureFlightData"" name=""AllowFakeSecureFlightData"" value=""true""");
            // This follows the same rule as the farebasis flag, now driven by
            // Model.AllowFakeSecureFlightData. Unlike that box and RestoreMepFop, this group has
            // no ng-if and renders for every GDS and scheme type.
            if (Model.AllowFakeSecureFlightData) WriteLiteral(" checked");
            WriteLiteral(@"> Apply pseudo APIS when passenger information required for ticketing is missing.
		</label>
	</div>
	<div class=""form-group checkbox mb-5"" ng-if=""viewProps.gdsType === 'Amadeus'"">
		<label class=""flex items-center"">
			<input class=""mr-10"" type=""checkbox"" id=""RestoreMepFop"" name=""RestoreMepFop"" value=""true""");
            // Model.RestoreMepFop sets the checked state, and the ng-if limits the group to
            // viewProps.gdsType === 'Amadeus'.
            if (Model.RestoreMepFop) WriteLiteral(" checked");
            WriteLiteral(@"> Restore missing FOP from the Method of Payment (MEP) element.
		</label>
	</div>
	<div class=""form-group checkbox mb-5"" ng-if=""viewProps.schemeType != 'GdsOptimizationSchemeType'"">
		<label class=""flex ite");
            // The IgnorePqDateValidity checkbox is bound only through ng-model, and this method
            // writes no checked attribute for it from the model. Its ng-show warning appears while
            // the box is ticked.
            WriteLiteral(@"ms-center"">
			<input class=""mr-10"" type=""checkbox"" id=""IgnorePqDateValidity"" name=""IgnorePqDateValidity"" value=""true"" ng-model=""ignorePqDateValidity"">
			Disable fare quote time validation.
			<i class=""icon-excl ml-1"" uib-tooltip-html=""'This option disables validation of the creating time for the existing fare quote to enable ticketing<br>even if the fare quote was not created today.<br>Ticketing Time Limit stated in the fare quote should still be valid for tickets to be issued.'""></i>
		</label>
		<div ng-show=""ignorePqDateValidity"" class=""flex items-center ml-020 mt-15"">
			<svg class=""mr-1""><use xlink:href=""/content/img/icons.svg#error""></use></svg>
			Enabling this option may result in airline debit memos (ADM) if fare rules are violated.
		</div>
	</div>
	<div class=""form-group request-other-ticketing-mode-section"">
		<label>
			<input type=""checkbox"" class=""js-request-other-ticketing-mode request-other-ticketing-mode"" ng-model=""enableRequest"" value=""true""> Send for ticketing other PNR(s) belonging to ");
            // The enableRequest checkbox has no name attribute, so the browser does not submit it.
            // Likewise the hidden DelayMode input has only an id, and its value reaches the page
            // only through ng-model.
            WriteLiteral(@"the same mid-office reservation.
		</label>
		<fieldset class=""mt-2.5"">
			<input id=""DelayMode"" type=""hidden"" ng-model=""delayMode"" value=""UseInterval"" />
			<input type=""checkbox"" class=""js-delay-mode delay-mode mr-10"" name=""delayMode"" ng-model=""enableDelay"" value=""true"">
			<span uib-dropdown>
				<label class=""inplace-list"" id=""delayMode"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>
				<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""delayMode"">
					<li>
						<span data-value=""UseInterval"">Delay ticketing with</span>
					</li>
					<li>
						<span data-value=""UseAlarmClock"">Delay ticketing unitl</span>
					</li>
					<li>
						<span data-value=""UseAlarmClockOnNextDay"">Delay ticketing unitl (of next day)</span>
					</li>
				</ul>
			</span>
			<div class=""form-group"">
				<div class=""input-group short-120 ml-10 mr-10"">
					<span class=""input-group-addon light""><span class=""uil icon-clock-4""></span></span>
					<input type=""text"" id=""RequestOtherTicketingDelay");
            // The duration pattern allows 1 or 2 hour digits, then optionally a colon and minutes
            // given as one digit or as two digits starting 0 to 5, with surrounding spaces
            // allowed. "2:30" and "1:5" pass, while "10:75" and "123" fail, and maxlength 5 caps
            // input such as "12:30".
            WriteLiteral(@""" name=""RequestOtherTicketingDelay"" class=""form-control time-duration text-center"" pattern=""^\s*\d{1,2}(:([0-9]|[0-5][0-9]))?\s*$"" ng-allow-pattern=""[\d:]"" data-error=""Incorrect duration, use format 'hours:minutes'."" placeholder=""hh:mm"" maxlength=""5"" />
				</div>
				<label class=""ago notes js-add-dot""></label>
			</div>
			<span for=""RequestOtherTicketingDelay"" class=""help-block with-errors ml-10""></span>
		</fieldset>
	</div>
</div>
");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
