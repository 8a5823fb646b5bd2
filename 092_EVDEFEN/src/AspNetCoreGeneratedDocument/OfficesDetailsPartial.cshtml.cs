/*
 * Renders the office details partial. ExecuteAsync writes a fixed AngularJS form template as
 * literal HTML into the page, using a sequence of WriteLiteral calls whose joined text forms the
 * markup. No server data enters that text: every value, visibility rule and validation is bound on
 * the client against a scope object named office, plus helper functions and flags. The one piece
 * of server-side processing is a single option element inside the Agent ID source select. That
 * element goes through the MVC OptionTagHelper, using a lazily created tag helper scope manager, a
 * runner owned by the page and a shared static value attribute. Properties marked RazorInject are
 * filled by the view activator before ExecuteAsync runs.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;

namespace AspNetCoreGeneratedDocument;

/// <summary>
/// Each RazorSourceChecksum pairs a SHA-256 hash with the source path it was taken from: one for
/// this view and one for the _ViewImports file whose directives apply to it. The Identifier
/// metadata is the path under which MVC finds this page, so it must match the view path callers
/// request. CreateNewOnMetadataUpdate tells hot reload to add a new type when the view is edited,
/// rather than patching this one in place.
/// </summary>
[global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksum("Sha256", "5cedda62d3121193caa6312ad3289234b2e4cd7a0ca69a49ba902f1ea0cac039", "/Views/Offices/DetailsPartial.cshtml")]
[global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksum("Sha256", "e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", "/Views/_ViewImports.cshtml")]
[global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadata("Identifier", "/Views/Offices/DetailsPartial.cshtml")]
[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
internal sealed class Views_Offices_DetailsPartial : RazorPage<object>
{
    /// <summary>
    /// Static and read-only, so one instance is shared by every render of this page. ExecuteAsync
    /// copies its Value into the OptionTagHelper and also adds it to the tag helper context for the
    /// Agent ID source default option. The DoubleQuotes style controls how the attribute is quoted
    /// when emitted.
    /// </summary>
    private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);

    /// <summary>
    /// Filled by the Razor view activator, like the other RazorInject properties below, before
    /// ExecuteAsync is called. The private setter keeps page code from replacing it.
    /// </summary>
    [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
    public IModelExpressionProvider ModelExpressionProvider { get; private set; }

    /// <summary>
    /// The template writes root-relative paths such as /content/img/icons.svg directly instead of
    /// building them through this helper. Those icon references therefore resolve against the site
    /// root, not the application's base path.
    /// </summary>
    [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
    public IUrlHelper Url { get; private set; }

    [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
    public IViewComponentHelper Component { get; private set; }

    [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
    public IJsonHelper Json { get; private set; }

    /// <summary>
    /// Typed on object to match RazorPage&lt;object&gt;. This partial declares no model type; the
    /// form binds to the client-side office object, not to a server model.
    /// </summary>
    [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInject]
    public IHtmlHelper<object> Html { get; private set; }

    #pragma warning disable 1998
    /// <summary>
    /// Runs once per render and writes the template strictly in order. Each WriteLiteral continues
    /// exactly where the previous one stopped, often inside an attribute value or a word. Moving,
    /// dropping or inserting a call between two of them therefore corrupts the tag that spans the
    /// seam. Only the option tag helper awaits anything; everything else is a synchronous write to
    /// the page buffer.
    /// </summary>
    public override async Task ExecuteAsync()
    {
        // The CSS here is scoped only by class names, so it also applies to any element on the
        // host page that carries those classes. auto-filled tints inputs that the client has
        // flagged in autoFilled. Each such input calls clearAutoFilled with its own field name on
        // focus, so the tint goes away once the user enters the field. The GDS select renders only
        // while isNew() and initialized are both true. It gets the single-choice class when
        // UserGdsTypes has at most one entry.
        WriteLiteral(@"<style>
.summary-group-dropdown {
	position: absolute;
	top: 100%;
	left: 0;
	z-index: 1000;
	background: white;
	border: 1px solid #ccc;
	border-radius: 4px;
	max-height: 200px;
	overflow-y: auto;
	min-width: 200px;
	box-shadow: 0 2px 8px rgba(0,0,0,0.15);
}
.summary-group-option {
	padding: 6px 12px;
	cursor: pointer;
}
.summary-group-option:hover {
	background-color: #f5f5f5;
}
/* Highlight inputs filled automatically from OID-related lookups */
.form-control.auto-filled {
	background-color: #E9F4FF;
}
</style>
<!-- ""General"" group -->
<div class=""form-group category-title"">
	<label class=""col-sm-3 control-label""><span>General</span></label>
</div>
<div class=""form-group gds-group"">
	<label class=""col-sm-3 control-label"" for=""GdsType"">GDS</label>
	<div class=""col-sm-3"" ng-if=""isNew() && initialized"">
		<select class=""form-control"" id=""GdsType"" name=""GdsType""
				ng-class=""{'single-choice': UserGdsTypes.length <= 1}"" ng-model=""office.GdsType"" ng-options=""gdsType as gdsType for gdsType in gdsTypes""></select>");
        // Once the office exists, GdsType and OfficeId are shown as plain labels, so this form
        // cannot change them. OfficeId takes its title, maxlength, pattern and pattern error text
        // from filters keyed by office.GdsType, so switching the GDS on a new office changes all
        // four. force-valid hides the invalid styling until the form is submitted or the field is
        // touched, which is the same condition the error container uses. This call stops partway
        // through the container's condition, and the next call completes it.
        WriteLiteral("\n\t</div>\n\t<div class=\"col-sm-3\" ng-if=\"!isNew()\">\n\t\t<label class=\"control-label text-normal\">{{office.GdsType}}</label>\n\t</div>\n</div>\n<div class=\"form-group pcc-group\">\n\t<label class=\"col-sm-3 control-label\" for=\"OfficeId\">{{office.GdsType | officeTitle}}</label>\n\t<div class=\"col-sm-3\" ng-if=\"isNew() && initialized\">\n\t\t<input type=\"text\" class=\"form-control\" id=\"OfficeId\" name=\"OfficeId\" ng-model=\"office.OfficeId\" maxlength=\"{{office.GdsType | officeTitleMaxlength}}\"\n\t\t\t   ng-pattern=\"office.GdsType | officeTitlePattern\" ng-capitalize=\"true\" unique-office-id=\"{{office.GdsType}}\" unique-office-id-key=\"office.GdsType\"\n\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.OfficeId.$untouched}\" required=\"required\" ng-blur=\"onBlurOffice()\">\n\t</div>\n\t<div class=\"col-sm-3\" ng-if=\"!isNew()\">\n\t\t<label class=\"control-label text-normal\">{{office.OfficeId}}</label>\n\t</div>\n\t<div class=\"col-sm-6 pl-0\">\n\t\t<div class=\"error-container\" ng-show=\"officeForm.OfficeId.$invalid && (officeForm.submitted || officeFo");
        // The Operational checkbox is inverted: ng-true-value is false and ng-false-value is true.
        // Ticking it stores office.IsAutoCreated = false, and clearing it stores true. The
        // availability-office directive is attached to this field. When the available error is
        // set, the label shows the HTML returned by notAvailableMessage(), and the spinner block
        // is visible while isAvailabilityChecking is true.
        WriteLiteral("rm.OfficeId.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.OfficeId.$error.required\">{{office.GdsType | officeTitle}} is required.</label>\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.OfficeId.$error.pattern\">{{office.GdsType | officeTitlePatternError}}</label>\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.OfficeId.$error.unique\">{{office.GdsType | officeTitle}} already exists, please choose another code.</label>\n\t\t</div>\n\t</div>\n</div>\n<div class=\"form-group operational-group\">\n\t<label class=\"col-sm-3 control-label\" for=\"IsAutoCreated\">Operational</label>\n\t<div class=\"col-sm-6 operational-state\">\n\t\t<input type=\"checkbox\" id=\"IsAutoCreated\" name=\"IsAutoCreated\" ng-model=\"office.IsAutoCreated\" availability-office ng-true-value=\"false\" ng-false-value=\"true\">\n\t\t<label class=\"control-label\">&nbsp;</label>\n\t\t<div class=\"checking-container\" ng-show=\"isAvailabilityChecking\">\n\t\t\t<label class=\"control-label\">Checking accessibility...</label>\n\t\t\t<div class=\"local-spinner\">");
        // The Available mark needs both isAvailableChecked and isAvailable, so it stays hidden
        // until a check has completed and succeeded. Description starts the run of inputs that can
        // be tinted as auto-filled.
        WriteLiteral("\n\t\t\t\t<div class=\"static-spinner-inner\"></div>\n\t\t\t</div>\n\t\t</div>\n\t\t<div class=\"error-container\" ng-show=\"officeForm.IsAutoCreated.$invalid\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.IsAutoCreated.$error.available\" ng-bind-html=\"notAvailableMessage()\"></label>\n\t\t</div>\n\t\t<div class=\"available-container\" ng-show=\"isAvailableChecked && isAvailable\">\n\t\t\t<label class=\"control-label\">\n\t\t\t\tAvailable\n\t\t\t\t<svg class=\"ml-1 mt--2\" xmlns=\"http://www.w3.org/2000/svg\" width=\"14\" height=\"14\" viewBox=\"0 0 24 24\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\"\n\t\t\t\t\t stroke-linejoin=\"round\" class=\"lucide lucide-check-circle2 text-emerald-600\">\n\t\t\t\t\t<circle cx=\"12\" cy=\"12\" r=\"10\"></circle>\n\t\t\t\t\t<path d=\"m9 12 2 2 4-4\"></path>\n\t\t\t\t</svg>\n\t\t\t</label>\n        </div>\n\t</div>\n</div>\n<div class=\"form-group mt-5\">\n\t<label class=\"col-sm-3 control-label pt-0\" for=\"Description\">Description</label>\n\t<div class=\"col-sm-6\">\n\t\t<textarea class=\"form-control\" id=\"Description\" name=\"Description\" rows=\"");
        // These two inputs use ng-if, not ng-show. For any other GdsType they are removed from the
        // DOM and from officeForm, and whatever values they wrote stay on office untouched. The
        // Organization ID input also gets the focused class while amadeusOrganizationIdIsUpdating
        // is true. Its maxlength of 50 and the other field's 100 are the only length checks either
        // field has.
        WriteLiteral("3\" ng-model=\"office.Description\"\n\t\t\t\t  ng-class=\"{'auto-filled': autoFilled.Description}\" ng-focus=\"clearAutoFilled('Description')\"></textarea>\n\t</div>\n</div>\n<div class=\"form-group\" ng-if=\"office.GdsType == 'Amadeus'\">\n\t<label class=\"col-sm-3 control-label\" for=\"AmadeusOrganizationId\">Organization ID</label>\n\t<div class=\"col-sm-2\">\n\t\t<input type=\"text\" class=\"form-control\" id=\"AmadeusOrganizationId\" name=\"AmadeusOrganizationId\" ng-model=\"office.AmadeusOrganizationId\"\n\t\t\t   ng-class=\"{'focused': amadeusOrganizationIdIsUpdating, 'auto-filled': autoFilled.AmadeusOrganizationId}\"\n\t\t\t   ng-focus=\"clearAutoFilled('AmadeusOrganizationId')\" maxlength=\"50\"/>\n\t</div>\n</div>\n<div class=\"form-group\" ng-if=\"office.GdsType == 'Amadeus'\">\n\t<label class=\"col-sm-3 control-label\" for=\"AMID\">Amadeus ID</label>\n\t<div class=\"col-sm-2\">\n\t\t<input type=\"text\" class=\"form-control\" id=\"AMID\" name=\"AMID\" ng-model=\"office.AMID\" maxlength=\"100\"\n\t\t\t   ng-class=\"{'auto-filled': autoFilled.AMID}\" ng-focus=\"clearAutoFilled('AMID')\"/>\n\t</div");
        // Home city binds cityName, a display string, not office.HomeCityCode; a chosen city
        // reaches the client code only through onSelectCity($item). With typeahead-editable false,
        // typed text that was not picked from the list leaves the field with the editable error.
        // Lookups start at two characters: typing one character calls nothing, and the second
        // character calls getCities($viewValue). The error container also stays hidden while the
        // field has focus, and focus-lost-delay gives that focus tracking a 300 delay.
        WriteLiteral(">\n</div>\n<div class=\"form-group\">\n\t<label class=\"col-sm-3 control-label\" for=\"HomeCityCode\">Home city</label>\n\t<div class=\"col-sm-2\">\n\t\t<input type=\"text\" class=\"form-control\" id=\"HomeCityCode\" name=\"HomeCityCode\" ng-model=\"cityName\" placeholder=\"Type code or name of city to search\"\n\t\t\t   uib-typeahead=\"city.Code + ' ' + city.Name + ' (' + city.Country + ')' for city in getCities($viewValue)\" typeahead-loading=\"loadingCities\"\n\t\t\t   typeahead-editable=\"false\" typeahead-min-length=\"2\" typeahead-on-select=\"onSelectCity($item)\"\n\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.HomeCityCode.$untouched || officeForm.HomeCityCode.$focused, 'auto-loading': loadingCities, 'auto-filled': autoFilled.HomeCityCode}\"\n\t\t\t   ng-focus=\"clearAutoFilled('HomeCityCode')\"\n\t\t\t   ng-required=\"true\" ng-focused=\"true\" focus-lost-delay=\"300\"/>\n\t</div>\n\t<div class=\"error-container\" ng-show=\"officeForm.HomeCityCode.$invalid && (officeForm.submitted || officeForm.HomeCityCode.$touched) && !officeForm.HomeCityCode.$focus");
        // Time difference has three display states based on timeDifference. An empty value prompts
        // for a home city, null reports an invalid time zone, and any other value goes through the
        // tgCityTimeDifference filter, which falls back to a muted "none" when the filter output
        // is falsy. Currency accepts exactly three Latin letters of either case: EUR and eur pass,
        // while EU and EU1 fail. The currencyName note beside it is maintained by client code.
        WriteLiteral("ed\">\n\t\t<label class=\"error control-label\" ng-show=\"officeForm.HomeCityCode.$error.required\">City is required.</label>\n\t\t<label class=\"error control-label\" ng-show=\"officeForm.HomeCityCode.$error.editable\">Select city from the list.</label>\n\t</div>\n</div>\n<div class=\"form-group\">\n\t<label class=\"col-sm-3 control-label\">Time difference</label>\n\t<div class=\"col-sm-3\">\n\t\t<label class=\"control-label text-normal\" ng-if=\"timeDifference !== '' && timeDifference !== null\" ng-bind-html=\"(timeDifference | tgCityTimeDifference) || '<span class=text-muted><i>none</i></span>'\"></label>\n\t\t<label class=\"control-label text-normal text-muted\" ng-if=\"timeDifference === ''\"><i>input home city</i></label>\n\t\t<label class=\"control-label text-normal text-danger\" ng-if=\"timeDifference === null\">Invalid time zone</label>\n\t</div>\n</div>\n<div class=\"form-group\">\n\t<label class=\"col-sm-3 control-label\">Currency</label>\n\t<div class=\"col-sm-9\">\n\t\t<input type=\"text\" class=\"form-control short-100 inline-block\" id=\"Currency\" name=\"Currency\" ng-");
        // AdditionalCurrency uses the same three-letter rule and the same force-valid timing as
        // Currency. It carries no auto-filled tint, so clearAutoFilled is never called for it.
        WriteLiteral("model=\"office.Currency\" ng-pattern=\"/^[A-Za-z]{3}$/\" maxlength=\"3\"\n\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.Currency.$untouched, 'auto-filled': autoFilled.Currency}\"\n\t\t\t   ng-focus=\"clearAutoFilled('Currency')\" ng-capitalize/>\n\t\t<div class=\"error-container inline-block ml-10\" ng-show=\"officeForm.Currency.$invalid && (officeForm.submitted || officeForm.Currency.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.Currency.$error.pattern\">Incorrect currency code entered.</label>\n\t\t</div>\n\t\t<span class=\"notes ml-10\">{{currencyName}}</span>\n\t</div>\n</div>\n<div class=\"form-group\">\n\t<label class=\"col-sm-3 control-label\" for=\"AdditionalCurrency\">Alternative pricing and ticketing currency</label>\n\t<div class=\"col-sm-9\">\n\t\t<input type=\"text\" class=\"form-control short-100 inline-block\" id=\"AdditionalCurrency\" name=\"AdditionalCurrency\" ng-model=\"office.AdditionalCurrency\" ng-pattern=\"/^[A-Za-z]{3}$/\" maxlength=\"3\"\n\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && office");
        // IncludeInSummaryReport controls more than the report flag. The Summary group block below
        // is an ng-if on it, so clearing the checkbox removes the SummaryGroup input from the form
        // along with its 30-character limit. The label text uses the same GdsType title filter as
        // the office code.
        WriteLiteral("Form.AdditionalCurrency.$untouched}\" ng-capitalize/>\n\t\t<div class=\"error-container inline-block ml-10\" ng-show=\"officeForm.AdditionalCurrency.$invalid && (officeForm.submitted || officeForm.AdditionalCurrency.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.AdditionalCurrency.$error.pattern\">Incorrect currency code entered.</label>\n\t\t</div>\n\t\t<span class=\"notes ml-10\">{{additionalCurrencyName}}</span>\n\t</div>\n</div>\n<div class=\"form-group\">\n\t<label class=\"col-sm-3 control-label\" for=\"IncludeInSummaryReport\">Include this {{office.GdsType | officeTitle}} in the documents summary report</label>\n\t<div class=\"col-sm-3\">\n\t\t<input type=\"checkbox\" id=\"IncludeInSummaryReport\" name=\"IncludeInSummaryReport\" ng-model=\"office.IncludeInSummaryReport\">\n\t\t<label class=\"control-label\">&nbsp;</label>\n\t</div>\n</div>\n<div class=\"form-group with-help-icon\">\n\t<label class=\"col-sm-3 control-label\" for=\"UseInSmartLoad\">\n\t\tAllow fallback search\n\t\t<i class=\"icon-excl rt-02\" uib-tooltip=\"Use this office to look up ");
        // Choices use ng-mousedown because mousedown fires before the input's blur event, so
        // selectSummaryGroup runs before onSummaryGroupBlur can react; a click handler would only
        // fire after the blur. The list shows only while showSummaryGroupDropdown is set and
        // filteredSummaryGroups has at least one entry. autocomplete off keeps the browser's own
        // suggestion list from covering it.
        WriteLiteral("data if the primary office fails (tickets, EMDs, PNRs).\"></i>\n\t</label>\n\t<div class=\"col-sm-3\">\n\t\t<input type=\"checkbox\" id=\"UseInSmartLoad\" name=\"UseInSmartLoad\" ng-model=\"office.UseInSmartLoad\">\n\t\t<label class=\"control-label\">&nbsp;</label>\n\t</div>\n</div>\n<div class=\"form-group\" ng-if=\"office.IncludeInSummaryReport\">\n\t<label class=\"col-sm-3 control-label\" for=\"SummaryGroup\">Summary group</label>\n\t<div class=\"col-sm-9\">\n\t\t<div style=\"position: relative; display: inline-block;\">\n\t\t\t<input type=\"text\" class=\"form-control short-200 inline-block\" id=\"SummaryGroup\" name=\"SummaryGroup\"\n\t\t\t\t   ng-model=\"office.SummaryGroup\" maxlength=\"30\"\n\t\t\t\t   ng-focus=\"onSummaryGroupFocus()\" ng-blur=\"onSummaryGroupBlur()\"\n\t\t\t\t   ng-change=\"onSummaryGroupChange()\"\n\t\t\t\t   autocomplete=\"off\" />\n\t\t\t<div class=\"summary-group-dropdown\" ng-show=\"showSummaryGroupDropdown && filteredSummaryGroups.length > 0\">\n\t\t\t\t<div class=\"summary-group-option\" ng-repeat=\"group in filteredSummaryGroups\"\n\t\t\t\t\t ng-mousedown=\"selectSummaryGroup(group)\">{{");
        // The Ticketable checkbox drives AgentIataCode: ng-required is office.CanTicketing, so an
        // empty code is accepted while ticketing is off. A non-empty code must be exactly eight
        // digits: 12345678 passes, while 1234567 and 1234567A fail. The validator attributes also
        // receive office.HomeCityCode and office.Id, and the directive's unique error is shown
        // with the other-country message.
        WriteLiteral(@"group}}</div>
			</div>
		</div>
	</div>
</div>

<!-- ""Ticketing"" group -->
<div class=""form-group category-title"">
	<label class=""col-sm-3 control-label""><span>Ticketing</span></label>
</div>
<div class=""form-group"">
	<label class=""col-sm-3 control-label"" for=""CanTicketing"">Ticketable</label>
	<div class=""col-sm-3"">
		<input type=""checkbox"" id=""CanTicketing"" name=""CanTicketing"" ng-model=""office.CanTicketing"">
		<label class=""control-label"">&nbsp;</label>
	</div>
</div>
<div class=""form-group iata-code-group"">
	<label class=""col-sm-3 control-label"" for=""AgentIataCode"">IATA code</label>
	<div class=""col-sm-9"">
		<input type=""text"" class=""form-control short-100 inline-block"" id=""AgentIataCode"" name=""AgentIataCode"" ng-model=""office.AgentIataCode"" ng-pattern=""/^\d{8}$/"" maxlength=""8""
			   ng-class=""{'force-valid': !officeForm.submitted && officeForm.AgentIataCode.$untouched, 'auto-filled': autoFilled.AgentIataCode}""
			   ng-focus=""clearAutoFilled('AgentIataCode')"" ng-required=""office.CanTicketing""
			   ng-iata");
        // The commission help icon loads its body through uib-tooltip-template from a template
        // named commissionsTooltip.html. That name must be available to the client as a cached
        // template or a URL, or the tooltip stays empty.
        WriteLiteral("-code-validator=\"{{office.HomeCityCode}}\" iata-code-home-city-key=\"office.HomeCityCode\" iata-code-office-id=\"{{office.Id}}\"/>\n\t\t<div class=\"error-container inline-block ml-15\" ng-show=\"officeForm.AgentIataCode.$invalid && (officeForm.submitted || officeForm.AgentIataCode.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.AgentIataCode.$error.pattern\">Incorrect IATA code entered.</label>\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.AgentIataCode.$error.required\">IATA code is required.</label>\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.AgentIataCode.$error.unique\">This IATA code already exists in the other country, please choose another code.</label>\n\t\t</div>\n\t</div>\n</div>\n<div class=\"form-group commission-calculation-group with-help-icon\">\n\t<label class=\"col-sm-3 control-label\">\n\t\tCommission\n\t\t<i class=\"icon-excl\" uib-tooltip-template=\"'commissionsTooltip.html'\"></i>\n\t</label>\n\t<div class=\"col-sm-6 group-body\">\n\t\t<label>Priority for selecting the source of commis");
        // Each menu item passes a fixed string, such as Default or Step_StoredFare_Module, to
        // onCommissionCalculationChanged. The visible label comes back through
        // commissionCalculationLabel(), so those strings and the label function must stay in step.
        // The external link opens commissionLink in a new window and is shown only when
        // showCommissionLink() is true.
        WriteLiteral(@"sion:</label>
		<div class=""dropdown dropdown-control"">
			<span id=""commissionCalculationLabel"" data-toggle=""dropdown"" role=""button"" aria-haspopup=""true"" aria-expanded=""false"" ng-bind-html=""commissionCalculationLabel()""></span><span>.</span>
			<a class=""commission-link"" ng-href=""{{commissionLink}}"" target=""_blank"" ng-show=""showCommissionLink()"" uib-tooltip=""Open the commission module in a new window""><i class=""uil icon-external-link""></i></a>
			<ul class=""dropdown-menu"" aria-labelledby=""commissionCalculationLabel"">
				<li ng-click=""onCommissionCalculationChanged('Default')"">not specified <span class=""notes"">(default settings are used)</span></li>
				<li ng-click=""onCommissionCalculationChanged('Step_StoredFare_Module')"">Issue Ticket step <span class=""notes"">then</span> Stored in PNR <span class=""notes"">then</span> Commission Module</li>
				<li ng-click=""onCommissionCalculationChanged('Step_StoredFare')"">Issue Ticket step <span class=""notes"">then</span> Stored in PNR</li>
				<li ng-click=""onCommissionCa");
        // NonEmptyCommission accepts digits with an optional decimal part and an optional trailing
        // percent sign: 10, 2.5 and 7% pass, while .5, 10 % and 1,5 fail. maxlength 10 caps the
        // text. onCommissionChanged runs on blur rather than on each keystroke. The label beside
        // the input, shown while showCommissionCurrency is set, is office.Currency in upper case.
        WriteLiteral(@"lculationChanged('Step_Module')"">Issue Ticket step <span class=""notes"">then</span> Commission Module</li>
				<li ng-click=""onCommissionCalculationChanged('Step')"">Issue Ticket step only</li>
			</ul>
		</div>
	</div>
</div>
<div class=""form-group non-empty-commission-group"">
	<div class=""col-sm-3""></div>
	<div class=""col-sm-6 group-body"">
		<label>Mandatory Commission value when commission from any other source is not available:</label>
		<input type=""text"" class=""form-control !w-[110px] inline-block"" id=""NonEmptyCommission"" name=""NonEmptyCommission"" placeholder=""amount or %""
			   ng-model=""office.NonEmptyCommission"" ng-pattern=""/^\d+(\.\d+)?%?$/"" maxlength=""10"" ng-blur=""onCommissionChanged()""
			   ng-class=""{'force-valid': !officeForm.submitted && officeForm.NonEmptyCommission.$untouched}""/>
		<label class=""commission-currency"" ng-show=""showCommissionCurrency"" ng-bind-html=""office.Currency | uppercase""></label>
		<div class=""error-container inline-block ml-15"" ng-show=""officeForm.NonEmptyCommission.$inval");
        // The void period works like the commission list: onVoidPeriodChanged receives SameDay or
        // WithinOneBusinessDay, and voidPeriodLabel() renders the current choice. calendarInfoHtml
        // is bound through ng-bind-html, so the client must supply it in a form that directive
        // accepts (sanitized or explicitly trusted), or it will not render.
        WriteLiteral(@"id && (officeForm.submitted || officeForm.NonEmptyCommission.$touched)"">
			<label class=""error control-label"" ng-show=""officeForm.NonEmptyCommission.$error.pattern"">Invalid commission.</label>
		</div>
	</div>
</div>
<div class=""form-group void-period-group"">
	<label class=""col-sm-3 control-label"">Void period</label>
	<div class=""col-sm-6"">
		<div class=""dropdown dropdown-control"">
			<span id=""voidPeriodLabel"" data-toggle=""dropdown"" role=""button"" aria-haspopup=""true"" aria-expanded=""false"">{{voidPeriodLabel()}}</span>
			<ul class=""dropdown-menu"" aria-labelledby=""voidPeriodLabel"">
				<li ng-click=""onVoidPeriodChanged('SameDay')"">Same day</li>
				<li ng-click=""onVoidPeriodChanged('WithinOneBusinessDay')"">Within one business day</li>
			</ul>
		</div>
	</div>
</div>
<div class=""form-group void-period-group"">
	<label class=""col-sm-3 control-label"">Calendar</label>
	<div class=""col-sm-6"">
		<div class=""calendar-notes"" ng-bind-html=""calendarInfoHtml""></div>
		<div class=""calendar-notes calendar-action""></div>
	");
        // Everything from here to the Telvonia block sits inside an ng-show, which only hides
        // elements. Hidden controls stay registered in officeForm and keep validating, so a
        // constant required here would still block the form while hidden. The printer fields tie
        // their requirement to isPrinterAllowed() so it lapses when they are not shown.
        WriteLiteral("</div>\n</div>\n\n<div ng-show=\"office.GdsType | isNotEltatraGds\">\n\t<!-- \"Printers\" group -->\n\t<div class=\"form-group category-title\" ng-show=\"isPrinterAllowed() || isPrintRequestAllowed() || isHardcopyPrinterAddressAllowed() || isUAPIAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\"><span>Printers</span></label>\n\t</div>\n\t<div class=\"form-group\" ng-show=\"office.GdsType === 'Galileo' && (isPrinterAllowed() || isPrintRequestAllowed() || isHardcopyPrinterAddressAllowed() || isUAPIAllowed())\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"CheckPrintersState\"></label>\n\t\t<div class=\"col-sm-6\">\n\t\t\t<input type=\"checkbox\" id=\"CheckPrintersState\" name=\"CheckPrintersState\" ng-model=\"office.CheckPrintersState\">\n\t\t\t<label class=\"control-label text-normal ml-5\">Verify printer status before initiating operations that require printer usage.</label>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group\" ng-show=\"isPrinterAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"TicketPrinterCountryCode\">Ticket printer country code</label>\n");
        // The Printers title and the printer-status checkbox each repeat the allowed-flag checks
        // themselves, because every inner group is hidden on its own condition.
        // TicketPrinterCountryCode is required exactly while isPrinterAllowed() holds. Format
        // problems come from validateCountryCode as the expression error, with office.CanTicketing
        // given as the watched value. The two-character maxlength limits length only; letter
        // checks are left to the validator.
        WriteLiteral("\t\t<div class=\"col-sm-3\">\n\t\t\t<input type=\"text\" class=\"form-control\" id=\"TicketPrinterCountryCode\" name=\"TicketPrinterCountryCode\" maxlength=\"2\"\n\t\t\t\t   ng-capitalize=\"true\" ng-model=\"office.TicketPrinterCountryCode\" ng-required=\"isPrinterAllowed()\" ng-ensure-expression=\"validateCountryCode(office.TicketPrinterCountryCode)\" data-ensure-expression-watch=\"office.CanTicketing\"\n\t\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.TicketPrinterCountryCode.$untouched}\"/>\n\t\t</div>\n\t\t<div class=\"error-container\" ng-show=\"officeForm.TicketPrinterCountryCode.$invalid && (officeForm.submitted || officeForm.TicketPrinterCountryCode.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.TicketPrinterCountryCode.$error.required\">Ticket printer country code is required.</label>\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.TicketPrinterCountryCode.$error.expression\">Invalid ticket printer country code (2 Latin characters expected).</label>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group\" ng");
        // HardcopyPrinterAddress allows up to seven characters. Its format message comes from
        // validatePrinterAddressError(), so the wording can differ from one failure to another.
        // Its watched value joins office.GdsType and office.CanTicketing with +, so a change to
        // either one changes the watched string.
        WriteLiteral("-show=\"isHardcopyPrinterAddressAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"HardcopyPrinterAddress\">Hardcopy printer address</label>\n\t\t<div class=\"col-sm-3\">\n\t\t\t<input type=\"text\" class=\"form-control\" id=\"HardcopyPrinterAddress\" name=\"HardcopyPrinterAddress\" maxlength=\"7\"\n\t\t\t\t   ng-capitalize=\"true\" ng-model=\"office.HardcopyPrinterAddress\" ng-required=\"isPrinterAllowed()\" ng-ensure-expression=\"validatePrinterAddress(office.HardcopyPrinterAddress)\" data-ensure-expression-watch=\"office.GdsType+office.CanTicketing\"\n\t\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.HardcopyPrinterAddress.$untouched}\"/>\n\t\t</div>\n\t\t<div class=\"error-container\" ng-show=\"officeForm.HardcopyPrinterAddress.$invalid && (officeForm.submitted || officeForm.HardcopyPrinterAddress.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.HardcopyPrinterAddress.$error.required\">Hardcopy printer address is required.</label>\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.HardcopyPrinterAddr");
        // The invoice itinerary address has no required flag, so an empty value is judged only by
        // validatePrinterAddress. Its maxlength of 6 matches the six characters named in its error
        // text.
        WriteLiteral("ess.$error.expression\">{{validatePrinterAddressError()}}</label>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group\" ng-show=\"isPrinterAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"InvoiceItineraryPrinterAddress\">Invoice itinerary printer address</label>\n\t\t<div class=\"col-sm-3\">\n\t\t\t<input type=\"text\" class=\"form-control\" id=\"InvoiceItineraryPrinterAddress\" name=\"InvoiceItineraryPrinterAddress\" maxlength=\"6\"\n\t\t\t\t   ng-capitalize=\"true\" ng-model=\"office.InvoiceItineraryPrinterAddress\" ng-ensure-expression=\"validatePrinterAddress(office.InvoiceItineraryPrinterAddress)\" data-ensure-expression-watch=\"office.CanTicketing\"\n\t\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.InvoiceItineraryPrinterAddress.$untouched}\"/>\n\t\t</div>\n\t\t<div class=\"error-container\" ng-show=\"officeForm.InvoiceItineraryPrinterAddress.$invalid && (officeForm.submitted || officeForm.InvoiceItineraryPrinterAddress.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.InvoiceItineraryPrinterAddress.$error.expres");
        // Print on ticketing keeps its on/off state in printOptionEnabled on the scope, not on
        // office. While it is off, the uib-dropdown is disabled. Each menu item passes a fixed
        // request string to selIssueTicketPrintRequest. Combined requests are joined with a comma
        // and a space, such as "Invoice, PassengerItineraryReceipt", so any code that matches or
        // splits the stored value must use that exact text.
        WriteLiteral("sion\">Invalid invoice itinerary printer address (6 digits or Latin characters expected).</label>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group print-option-group\" ng-show=\"isPrintRequestAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\">Print on ticketing</label>\n\t\t<div class=\"col-sm-3\">\n\t\t\t<input type=\"checkbox\" id=\"PrintOption\" name=\"PrintOption\" ng-model=\"printOptionEnabled\">\n\t\t\t<span uib-dropdown ng-disabled=\"!printOptionEnabled\">\n\t\t\t\t<span id=\"issueTicketPrintRequest\" class=\"issue-ticket-print-request-selector\" uib-dropdown-toggle ng-bind-html=\"selIssueTicketPrintRequestLabel()\"></span>\n\t\t\t\t<ul class=\"dropdown-menu\" uib-dropdown-menu aria-labelledby=\"issueTicketPrintRequest\">\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Sabre'\" ng-click=\"selIssueTicketPrintRequest('Invoice')\">\n\t\t\t\t\t\t<span data-value=\"Invoice\" ng-bind-html=\"issueTicketPrintRequestLabel('Invoice')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Sabre'\" ng-click=\"selIssueTicketPrintRequest('PassengerItineraryReceipt')\">\n\t\t\t\t\t\t<span data-value=\"Pas");
        WriteLiteral("sengerItineraryReceipt\" ng-bind-html=\"issueTicketPrintRequestLabel('PassengerItineraryReceipt')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Sabre'\" ng-click=\"selIssueTicketPrintRequest('Invoice, PassengerItineraryReceipt')\">\n\t\t\t\t\t\t<span data-value=\"Invoice, PassengerItineraryReceipt\" ng-bind-html=\"issueTicketPrintRequestLabel('Invoice, PassengerItineraryReceipt')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrintRequest('Invoice')\">\n\t\t\t\t\t\t<span data-value=\"Invoice\" ng-bind-html=\"issueTicketPrintRequestLabel('Invoice')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrintRequest('PassengerItineraryReceipt')\">\n\t\t\t\t\t\t<span data-value=\"PassengerItineraryReceipt\" ng-bind-html=\"issueTicketPrintRequestLabel('PassengerItineraryReceipt')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrintRequest('Invoice, PassengerItineraryReceipt')\">\n\t\t\t\t\t\t<span data-value=\"Invoice, PassengerItine");
        // The ng-if on each item filters the menu by GdsType: one type gets three choices, another
        // gets eight, and any other type gets an empty menu. Each item's label comes from
        // issueTicketPrintRequestLabel for the same string it selects, so a new choice needs a
        // label there as well.
        WriteLiteral("raryReceipt\" ng-bind-html=\"issueTicketPrintRequestLabel('Invoice, PassengerItineraryReceipt')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrintRequest('InvoiceExtended')\">\n\t\t\t\t\t\t<span data-value=\"InvoiceExtended\" ng-bind-html=\"issueTicketPrintRequestLabel('InvoiceExtended')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrintRequest('PassengerItineraryReceiptExtended')\">\n\t\t\t\t\t\t<span data-value=\"PassengerItineraryReceiptExtended\" ng-bind-html=\"issueTicketPrintRequestLabel('PassengerItineraryReceiptExtended')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrintRequest('InvoiceExtended, PassengerItineraryReceiptExtended')\">\n\t\t\t\t\t\t<span data-value=\"InvoiceExtended, PassengerItineraryReceiptExtended\" ng-bind-html=\"issueTicketPrintRequestLabel('InvoiceExtended, PassengerItineraryReceiptExtended')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrin");
        // TargetBranch, UserName and Password form one credential set. Each is checked by its own
        // validate...UAPIField(office) call, which receives the whole office object. Each field's
        // watch string joins GdsType, CanTicketing and the other two fields, so editing any one of
        // the three changes the watched value of the other two.
        WriteLiteral("tRequest('Invoice, PassengerItineraryReceiptExtended')\">\n\t\t\t\t\t\t<span data-value=\"Invoice, PassengerItineraryReceiptExtended\" ng-bind-html=\"issueTicketPrintRequestLabel('Invoice, PassengerItineraryReceiptExtended')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t\t<li ng-if=\"office.GdsType == 'Amadeus'\" ng-click=\"selIssueTicketPrintRequest('PassengerItineraryReceipt, InvoiceExtended')\">\n\t\t\t\t\t\t<span data-value=\"PassengerItineraryReceipt, InvoiceExtended\" ng-bind-html=\"issueTicketPrintRequestLabel('PassengerItineraryReceipt, InvoiceExtended')\"></span>\n\t\t\t\t\t</li>\n\t\t\t\t</ul>\n\t\t\t</span>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group\" ng-show=\"isUAPIAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"TargetBranch\">Target Branch</label>\n\t\t<div class=\"col-sm-3\">\n\t\t\t<input type=\"text\" class=\"form-control\" id=\"TargetBranch\" name=\"TargetBranch\" maxlength=\"20\"\n\t\t\t\t   ng-model=\"office.TargetBranch\" ng-ensure-expression=\"validateTargetBranchUAPIField(office)\" data-ensure-expression-watch=\"office.GdsType+office.CanTicketing+office.UserName+office.Pass");
        WriteLiteral("word\"\n\t\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.TargetBranch.$untouched}\"/>\n\t\t</div>\n\t\t<div class=\"error-container\" ng-show=\"officeForm.TargetBranch.$invalid && (officeForm.submitted || officeForm.TargetBranch.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.TargetBranch.$error.expression\">Type target branch.</label>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group\" ng-show=\"isUAPIAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"UserName\">Username</label>\n\t\t<div class=\"col-sm-3\">\n\t\t\t<input type=\"text\" class=\"form-control\" id=\"UserName\" name=\"UserName\" maxlength=\"50\"\n\t\t\t\t   ng-model=\"office.UserName\" ng-ensure-expression=\"validateUserNameUAPIField(office)\" data-ensure-expression-watch=\"office.GdsType+office.CanTicketing+office.TargetBranch+office.Password\"\n\t\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.UserName.$untouched}\"/>\n\t\t</div>\n\t\t<div class=\"error-container\" ng-show=\"officeForm.UserName.$invalid && (officeForm.submitted || officeForm.");
        // Each UAPI error container shows only the expression error. An empty field therefore
        // passes unless its validator function rejects it, and the lengths are limited only by
        // maxlength.
        WriteLiteral("UserName.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.UserName.$error.expression\">Type user name.</label>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group\" ng-show=\"isUAPIAllowed()\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"Password\">Password</label>\n\t\t<div class=\"col-sm-3\">\n\t\t\t<input type=\"text\" class=\"form-control\" id=\"Password\" name=\"Password\" maxlength=\"20\"\n\t\t\t\t   ng-model=\"office.Password\" ng-ensure-expression=\"validatePasswordUAPIField(office)\" data-ensure-expression-watch=\"office.GdsType+office.CanTicketing+office.TargetBranch+office.UserName\"\n\t\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted && officeForm.Password.$untouched}\"/>\n\t\t</div>\n\t\t<div class=\"error-container\" ng-show=\"officeForm.Password.$invalid && (officeForm.submitted || officeForm.Password.$touched)\">\n\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.Password.$error.expression\">Type password.</label>\n\t\t</div>\n\t</div>\n\n\t<!-- \"Blacklist\" group -->\n\t<div class=\"form-group category-title\">\n\t\t<label class=\"col");
        // BlacklistedCarrierCodes accepts two-character letter-or-digit codes separated by spaces,
        // a comma or a semicolon. Each separator may be followed by spaces, and one trailing
        // separator is allowed. "LH, QF;SU" and "LH QF," pass, while "LHX" and "LH,,QF" fail
        // because every code must be exactly two characters. Its force-valid class lasts until the
        // form is submitted, not merely until the field is touched.
        WriteLiteral("-sm-3 control-label\"><span>Carrier blacklist</span></label>\n\t</div>\n\t<div class=\"form-group carrier-blacklist with-help-icon\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"BlacklistedCarrierCodes\">\n\t\t\tPermanent banned\n\t\t\t<!--<i class=\"icon-excl\" uib-tooltip-html=\"'Permanent banned carriers'\"></i>-->\n\t\t</label>\n\t\t<div class=\"col-sm-6\">\n\t\t\t<input type=\"text\" class=\"form-control\" id=\"BlacklistedCarrierCodes\" name=\"BlacklistedCarrierCodes\"\n\t\t\t\t   placeholder=\"Enter one or multiple IATA carrier codes separated by comma, for example: LH, QF, EVDEFEN, SU\"\n\t\t\t\t   ng-model=\"office.BlacklistedCarrierCodes\" ng-pattern=\"/^([A-Za-z0-9]{2}(\\s+|,\\s*|;\\s*))*[A-Za-z0-9]{2}(\\s+|,\\s*|;\\s*|)$/\" ng-capitalize=\"true\"\n\t\t\t\t   ng-class=\"{'force-valid': !officeForm.submitted}\"/>\n\t\t\t<div class=\"error-container\" ng-show=\"officeForm.BlacklistedCarrierCodes.$invalid && (officeForm.submitted || officeForm.BlacklistedCarrierCodes.$touched)\">\n\t\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.BlacklistedCarrierCodes.$error.pattern\">Incorre");
        // Temporarily banned carriers come from bannedCarriers filtered by
        // isBannedCarrierVisibled, so entries the filter rejects stay in the array but are not
        // drawn. hasAnyBannedCarrier() decides whether the list renders at all. Removal goes
        // through delBannedCarrier, which is bound on the svg inside each chip's button, and each
        // chip's tooltip comes from getBannedCarrierTooltip.
        WriteLiteral(@"ct carrier code entered.</label>
			</div>
		</div>
	</div>
	<div class=""form-group carrier-blacklist-auto with-help-icon"">
		<label class=""col-sm-3 control-label"">
			Temporarily banned
			<i class=""icon-excl"" uib-tooltip-html=""temporaryBannedTooltip""></i>
		</label>
		<div class=""col-sm-6"">
			<ul class=""flex flex-wrap gap-x-3 gap-y-2"" ng-if=""hasAnyBannedCarrier()"">
				<li ng-repeat=""bannedCarrier in bannedCarriers | filter:isBannedCarrierVisibled"" class=""flex items-center gap-1 rounded bg-gray-100 px-3 py-1"" uib-tooltip-html=""getBannedCarrierTooltip(bannedCarrier)"">
					<span class=""cursor-default"">{{bannedCarrier.carrierCode}}</span>
					<button class=""flex"">
						<svg ng-click='delBannedCarrier(bannedCarrier)'>
							<use xlink:href=""/content/img/icons.svg#remove""></use>
						</svg>
					</button>
				</li>
			</ul>
			<label ng-else class=""control-label text-muted text-normal mb-5"">Empty</label>
		</div>
	</div>
	<!-- ~""Blacklis");
        // Agent rows repeat over agents, and each input's name has the row index appended. For
        // example, the second row's code control is _agent_code_1, so officeForm holds one control
        // per field per row. Removing a row re-indexes every later row and its control names. Rows
        // with _new set to true get the new-agent class and an extra icon.
        WriteLiteral(@"t"" group -->

	<!-- ""Agents"" group -->
	<div class=""form-group category-title"">
		<label class=""col-sm-3 control-label""><span>Agents</span></label>
	</div>
	<div class=""form-group agent-codes row"">
		<div class=""col-sm-offset-3 pl-15"">
			<div class=""form-inline"" ng-show=""agents.length > 0"">
				<div ng-repeat=""agent in agents"" class=""agent-row"" ng-class=""{'new-agent': agent._new === true}"">
					<div class=""form-group pos-relative"">
						<svg ng-if=""agent._new === true""><use xlink:href=""/content/img/icons.svg#new-2""></use></svg>
						<input type=""text"" class=""form-control short-120 agent-code"" name=""{{'_agent_code_' + $index}}"" ng-class=""{'force-valid': !officeForm['_agent_code_' + $index]._submitted}"" ng-model=""agent.AgentId"" placeholder=""Sign in code"" required=""required"" ng-office-agent-code-validator ng-capitalize=""true"" maxlength=""20""/>
						<div class=""error-container"" ng-show=""officeForm.submitted"">
							<label class=""error control-label"" ng-show=""officeForm['_agent_code_' + $index].$error.required && office");
        // Agent errors need both the form-level submitted flag and a per-control _submitted flag;
        // this markup reads that flag but never sets it. force-valid is tied to the same
        // per-control flag, so a row's errors stay hidden until client code marks its controls.
        // The code field can show three errors: required, code and unique. Name and phone have
        // only length limits.
        WriteLiteral(@"Form['_agent_code_' + $index]._submitted"">Agent code is empty.</label>
							<label class=""error control-label"" ng-show=""officeForm['_agent_code_' + $index].$error.code && officeForm['_agent_code_' + $index]._submitted"">Invalid agent code.</label>
							<label class=""error control-label"" ng-show=""officeForm['_agent_code_' + $index].$error.unique && officeForm['_agent_code_' + $index]._submitted"">Agent code is not unique.</label>
						</div>
					</div>
					<div class=""form-group"">
						<input type=""text"" class=""form-control short-180"" name=""{{'_agent_name_' + $index}}"" ng-class=""{'force-valid': !officeForm['_agent_name_' + $index]._submitted}"" ng-model=""agent.Name"" placeholder=""Name"" maxlength=""40""/>
					</div>
					<div class=""form-group"">
						<input type=""text"" class=""form-control short-140"" name=""{{'_agent_phone_' + $index}}"" ng-class=""{'force-valid': !officeForm['_agent_phone_' + $index]._submitted}"" ng-model=""agent.PhoneNumber"" placeholder=""Phone"" maxlength=""20""/>
					</div>
					<div class=""form-group pos-relative"">
						<input type=""text"" class=""form");
        // The e-mail field is required and matched case-insensitively. The pattern allows one
        // address, or several separated by spaces, a comma or a semicolon, with optional spaces
        // around the whole value. Each address needs a dotted name part, domain labels and a final
        // suffix of two to six letters, optionally followed by a second two-letter suffix.
        WriteLiteral(@"-control short-180"" name=""{{'_agent_email_' + $index}}"" ng-class=""{'force-valid': !officeForm['_agent_email_' + $index]._submitted}"" ng-model=""agent.Email"" required=""required"" ng-pattern=""/^\s*(([\w-]+(?:\.[\w-]+)*)\x40((?:[\w-]+\.)*\w[\w-]{0,66})\.([a-z]{2,6}(?:\.[a-z]{2})?))((\s+|\s?,\s?|\s?;\s?)(([\w-]+(?:\.[\w-]+)*)\x40((?:[\w-]+\.)*\w[\w-]{0,66})\.([a-z]{2,6}(?:\.[a-z]{2})?))?)*\s*$/i"" placeholder=""E-mail address"" maxlength=""250""/>
						<div class=""error-container"" ng-show=""officeForm.submitted"">
							<label class=""error control-label"" ng-show=""officeForm['_agent_email_' + $index].$error.required && officeForm['_agent_email_' + $index]._submitted"">E-mail is empty.</label>
							<label class=""error control-label"" ng-show=""officeForm['_agent_email_' + $index].$error.pattern && officeForm['_agent_email_' + $index]._submitted"">Invalid e-mail.</label>
						</div>
					</div>	
					<div class=""form-group pos-relative"">
						<input type=""text"" class=""form-control short-90"" name=""{{'_agent_queue_' + $index");
        // The queue and category patterns and their error texts come from functions:
        // agentQueuePattern(), agentQueuePatternError() and the matching category pair. Their
        // rules are therefore set entirely by client code. Both inputs are disabled while
        // queuesUnavailable is true, and each change calls its handler with the row index. The
        // notes under each field show agent._queueName or agent._categoryName whenever those are
        // set.
        WriteLiteral(@"}}"" ng-class=""{'force-valid': !officeForm['_agent_queue_' + $index]._submitted}"" ng-model=""agent.Queue"" ng-pattern=""agentQueuePattern()"" placeholder=""Queue"" maxlength=""3"" ng-disabled=""queuesUnavailable"" ng-change=""onQueueChanged($index)""/>
						<div ng-if=""agent._queueName"" class=""agent-property-notes text-muted ellipsize"" uib-tooltip-html=""agent._queueName | capitalizeFirstWord"" ng-ellipsis-tooltip ng-bind-html=""agent._queueName | capitalizeFirstWord"" tooltip-enable=""false""></div>
						<div class=""error-container"" ng-show=""officeForm.submitted"">
							<label class=""error control-label"" ng-show=""officeForm['_agent_queue_' + $index].$error.pattern && officeForm['_agent_queue_' + $index]._submitted"">{{agentQueuePatternError()}}</label>
						</div>
					</div>
					<div class=""form-group pos-relative"">
						<input type=""text"" class=""form-control short-90"" name=""{{'_agent_category_' + $index}}"" ng-class=""{'force-valid': !officeForm['_agent_category_' + $index]._submitted}"" ng-model=""agent.Category"" ng-patter");
        // The category placeholder comes from agentCategoryTitle(), so its caption can change with
        // the GDS. removeAgent gets the row's current $index rather than the agent object.
        // InternalId has no check beyond its 50-character limit.
        WriteLiteral(@"n=""agentCategoryPattern()"" placeholder=""{{agentCategoryTitle()}}"" maxlength=""3"" ng-disabled=""queuesUnavailable""	 ng-change=""onCategoryChanged($index)""/>
						<div ng-if=""agent._categoryName"" class=""agent-property-notes text-muted ellipsize"" uib-tooltip-html=""agent._categoryName | capitalizeFirstWord"" ng-ellipsis-tooltip ng-bind-html=""agent._categoryName | capitalizeFirstWord"" tooltip-enable=""false""></div>
						<div class=""error-container"" ng-show=""officeForm.submitted"">
							<label class=""error control-label"" ng-show=""officeForm['_agent_category_' + $index].$error.pattern && officeForm['_agent_category_' + $index]._submitted"">{{agentCategoryPatternError()}}</label>
						</div>
					</div>
					<div class=""form-group pos-relative"">
						<input type=""text"" class=""form-control short-110"" name=""{{'_agent_internalid_' + $index}}"" ng-model=""agent.InternalId"" placeholder=""Internal ID"" maxlength=""50""/>
						<i class=""uil icon-x remove"" ng-click=""removeAgent($index)""></i>
					</div>
				</div>
			</div>
			<di");
        // Adding agents from a file goes through the on-read-file directive, which passes
        // onAgentsFileOpen the content, the extension and the file object. The accept list only
        // steers the browser's picker toward .txt, .csv and .xlsx, so the handler can still
        // receive other file types.
        WriteLiteral(@"v class=""agent-codes__actions"">
				<div class=""action action-add"" ng-click=""addAgent()"">
					<svg>
						<use xlink:href=""/content/img/icons.svg#add-2""></use>
					</svg>
					<label>Add agent</label>
				</div>
				<div class=""action action-add-from-file"">
					<svg>
						<use xlink:href=""/content/img/icons.svg#file""></use>
					</svg>
					<input type=""file"" name=""agentFile"" id=""agentFile"" class=""inputfile"" accept="".txt,.csv,.xlsx"" on-read-file=""onAgentsFileOpen(fileContent, fileExtension, file)""/>
					<label for=""agentFile"">Add agents from file</label>
				</div>
				<div class=""action action-clear"" ng-click=""clearAllAgents()"" ng-disabled=""!agents.length"">
					<svg>
						<use xlink:href=""/content/img/icons.svg#clean""></use>
					</svg>
					<label>Clear all agents</label>
				</div>
			</div>
		</div>
	</div>
	<div class=""form-group"" ng-if=""agencySources.length > 0"">
		<label class=""col-sm-3 control-label"" for=""AgencySource"">Agent ID source</label>
		<div class=""col-sm-3"">
			<select class=""form-cont");
        // The Agent ID source block renders only when agencySources is non-empty. The select
        // writes each source's Value into office.AgencySource and shows its Text. AngularJS treats
        // a single hard-coded option inside an ng-options select as the entry for a null or
        // unselected model, so the option written next is the default choice.
        WriteLiteral("rol\" id=\"AgencySource\" ng-model=\"office.AgencySource\" ng-options=\"agencySource.Value as agencySource.Text for agencySource in agencySources\">\n\t\t\t\t");
        // Begin opens a tag helper scope for the option element with both start and end tags. The
        // string argument identifies this element occurrence to the context. The lambda is the
        // element's child content, which runs only when the output asks for it.
        __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5cedda62d3121193caa6312ad3289234b2e4cd7a0ca69a49ba902f1ea0cac03944838", async() => {
                // The child content is literal text, so the default entry's caption is fixed on
                // the server and is not bound by AngularJS.
                WriteLiteral("PNR creator (default)");
            }
            );
            // A new OptionTagHelper is created on every render through the page's tag helper
            // factory and kept in the field. It is then registered on the context so that the
            // runner executes it.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // Value is set from the static attribute so the helper knows which value this option
            // stands for. AddTagHelperAttribute then records the same attribute among the
            // element's attributes in the execution context.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // RunAsync runs the processing of every registered helper against the context. The
            // OptionTagHelper may add a selected attribute when an enclosing select tag helper has
            // recorded values to compare against.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, SetOutputContentAsync runs the child-content
            // delegate so the caption is written. Without this step the option would render with
            // no text.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished start tag, content and end tag at this point, between the
            // surrounding literal writes, so the option lands inside the select.
            Write(__tagHelperExecutionContext.Output);
            // End pops this option's scope and restores whichever context encloses it; no tag
            // helper element encloses this option.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // This block is also hidden with ng-show rather than removed, so every required flag
            // in it is the expression "office.GdsType | isEltatraGds". An empty field here fails
            // validation only while the block is visible.
            WriteLiteral("\n\t\t\t</select>\n\t\t</div>\n\t</div>\n</div>\n\n<!-- \"Telvonia\" group -->\n<div ng-show=\"office.GdsType | isEltatraGds\">\n\t<div class=\"form-group category-title\">\n\t\t<label class=\"col-sm-3 control-label\"><span>Extended Telvonia</span></label>\n\t</div>\n\t<div class=\"form-group\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"fareTaxPD\">Should set Paid (PD) on fare taxes</label>\n\t\t<div class=\"col-sm-6 flex\">\n\t\t\t<md-radio-group ng-model=\"telvoniaExInfo.fareTaxPD\" class=\"flex pt-7\" aria-labelledby=\"fareTaxPD\" name=\"fareTaxPD\" ng-required=\"office.GdsType | isEltatraGds\">\n\t\t\t\t<md-radio-button class=\"mr-7 mb-0\" ng-value=\"true\">Yes</md-radio-button>\n\t\t\t\t<md-radio-button class=\"mb-0\" ng-value=\"false\">No</md-radio-button>\n\t\t\t</md-radio-group>\n\t\t\t<div class=\"error-container inline-block ml-5\" ng-show=\"officeForm.fareTaxPD.$invalid && (officeForm.submitted || officeForm.fareTaxPD.$touched)\">\n\t\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.fareTaxPD.$error.required\">Required value.</label>\n\t\t\t</div>\n\t\t</div>\n\t</div>\n\t<div cla");
        // ng-options stores carrier.Value, not the item, in telvoniaExInfo.carrierCode.
        WriteLiteral("ss=\"form-group category-subtitle\">\n\t\t<label class=\"col-sm-3 control-label\"><span>Connections</span></label>\n\t</div>\n\t<div class=\"form-group\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"extCarrierCode\">Carrier</label>\n\t\t<div class=\"col-sm-6\">\n\t\t\t<select class=\"form-control short-400 inline-block\" id=\"extCarrierCode\" name=\"extCarrierCode\" ng-model=\"telvoniaExInfo.carrierCode\"\n\t\t\t\t\tng-options=\"carrier.Value as carrier.Text for carrier in telvoniaCarriers\" ng-class=\"{'force-valid': !officeForm.submitted && officeForm.extCarrierCode.$untouched}\"\n\t\t\t\t\tng-required=\"office.GdsType | isEltatraGds\">\n\t\t\t</select>\n\t\t\t<div class=\"error-container inline-block ml-10\" ng-show=\"officeForm.extCarrierCode.$invalid && (officeForm.submitted || officeForm.extCarrierCode.$touched)\">\n                <label class=\"error control-label\" ng-show=\"officeForm.extCarrierCode.$error.required\">Carrier is required field.</label>\n            </div>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group with-help-icon\">\n\t\t<label class=\"col-sm-3 control-lab");
        // Every input in this block binds a property of telvoniaExInfo rather than office, so
        // client code has to move those values to and from the office separately. fareTaxPD uses
        // ng-value true and false, so its model holds a boolean, not a string. Each help icon
        // passes a fixed sample snippet to getHtmlTooltip, which builds the tooltip HTML. These
        // samples are display text only and never reach the form model.
        WriteLiteral(@"el "" for=""extUser"">
			User
			<i class=""icon-excl"" uib-tooltip-html=""getHtmlTooltip('<tc>\n\t<iden u=”FxUser”…>\n</tc>')""></i>
		</label>
		<div class=""col-sm-6"">
			<input type=""text"" class=""form-control short-400 inline-block"" id=""extUser"" name=""extUser"" ng-model=""telvoniaExInfo.user"" maxlength=""32""
				   ng-required=""office.GdsType | isEltatraGds"" ng-class=""{'force-valid': !officeForm.submitted && officeForm.extUser.$untouched}"" />
			<div class=""error-container inline-block ml-10"" ng-show=""officeForm.extUser.$invalid && (officeForm.submitted || officeForm.extUser.$touched)"">
				<label class=""error control-label"" ng-show=""officeForm.extUser.$error.required"">User is required field.</label>
			</div>
		</div>
	</div>
	<div class=""form-group with-help-icon"">
		<label class=""col-sm-3 control-label"" for=""extPassword"">
			Password
			<i class=""icon-excl"" uib-tooltip-html=""getHtmlTooltip('<tc>\n\t<iden … p=”Hhdka!Hn”…>\n</tc>')""></i>
		</label>
		<div class=""col-sm-6"">
			<input type=""text"" class=""form-contro");
        // Each text field in this block is capped at 32 characters and shows only a required
        // error. No format is checked here, so any non-empty text up to the cap passes while the
        // block is shown.
        WriteLiteral("l short-400 inline-block\" id=\"extPassword\" name=\"extPassword\" ng-model=\"telvoniaExInfo.password\" maxlength=\"32\"\n\t\t\t\t   ng-required=\"office.GdsType | isEltatraGds\" ng-class=\"{'force-valid': !officeForm.submitted && officeForm.extPassword.$untouched}\" />\n\t\t\t<div class=\"error-container inline-block ml-10\" ng-show=\"officeForm.extPassword.$invalid && (officeForm.submitted || officeForm.extPassword.$touched)\">\n\t\t\t\t<label class=\"error control-label\" ng-show=\"officeForm.extPassword.$error.required\">Password is required field.</label>\n\t\t\t</div>\n\t\t</div>\n\t</div>\n\t<div class=\"form-group with-help-icon\">\n\t\t<label class=\"col-sm-3 control-label\" for=\"extAgent\">\n\t\t\tAgent\n\t\t\t<i class=\"icon-excl\" uib-tooltip-html=\"getHtmlTooltip('<tc>\\n\\t<iden … agt=”AgName”…>\\n</tc>')\"></i>\n\t\t</label>\n\t\t<div class=\"col-sm-6\">\n\t\t\t<input type=\"text\" class=\"form-control short-400 inline-block\" id=\"extAgent\" name=\"extAgent\" ng-model=\"telvoniaExInfo.agent\" maxlength=\"32\"\n\t\t\t\t   ng-required=\"office.GdsType | isEltatraGds\" ng-class=\"{'force-valid");
        WriteLiteral(@"': !officeForm.submitted && officeForm.extAgent.$untouched}"" />
			<div class=""error-container inline-block ml-10"" ng-show=""officeForm.extAgent.$invalid && (officeForm.submitted || officeForm.extAgent.$touched)"">
				<label class=""error control-label"" ng-show=""officeForm.extAgent.$error.required"">Agent is required field.</label>
			</div>
		</div>
	</div>
	<div class=""form-group with-help-icon"">
		<label class=""col-sm-3 control-label"" for=""extAgentPassword"">
			Agent password
			<i class=""icon-excl"" uib-tooltip-html=""getHtmlTooltip('<tc>\n\t<iden … agtpwd=”Yekjd_jfdG”…>\n</tc>')""></i>
		</label>
        <div class=""col-sm-6"">
            <input type=""text"" class=""form-control short-400 inline-block"" id=""extAgentPassword"" name=""extAgentPassword"" ng-model=""telvoniaExInfo.agtPwd"" maxlength=""32""
                   ng-required=""office.GdsType | isEltatraGds"" ng-class=""{'force-valid': !officeForm.submitted && officeForm.extAgentPassword.$untouched}"" />
            <div class=""error-container inline-block ml-10"" ng-show=""officeForm.extAgentPassword.$invalid ");
        // The Agent field writes telvoniaExInfo.agent, Agent password writes agtPwd, and Agent
        // name writes agt. The labels and the property names do not map by spelling, so check the
        // binding, not the label, when changing which value a field edits.
        WriteLiteral(@"&& (officeForm.submitted || officeForm.extAgentPassword.$touched)"">
                <label class=""error control-label"" ng-show=""officeForm.extAgentPassword.$error.required"">Agent password is required field.</label>
            </div>
        </div>
    </div>
	<div class=""form-group with-help-icon"">
		<label class=""col-sm-3 control-label"" for=""extAgentName"">
			Agent name
			<i class=""icon-excl"" uib-tooltip-html=""getHtmlTooltip('<tc>\n\t<iden … agent=”AgencyN”…>\n</tc>')""></i>
		</label>
		<div class=""col-sm-6"">
			<input type=""text"" class=""form-control short-400 inline-block"" id=""extAgentName"" name=""extAgentName"" ng-model=""telvoniaExInfo.agt"" maxlength=""32""
				   ng-required=""office.GdsType | isEltatraGds"" ng-class=""{'force-valid': !officeForm.submitted && officeForm.extAgentName.$untouched}"" />
			<div class=""error-container inline-block ml-10"" ng-show=""officeForm.extAgentName.$invalid && (officeForm.submitted || officeForm.extAgentName.$touched)"">
				<label class=""error control-label"" ng-show=""officeForm.extAgentName.$er");
        // Trace ID follows the same rules as the other fields: required only while the block is
        // shown, and at most 32 characters.
        WriteLiteral(@"ror.required"">Agent name is required field.</label>
			</div>
		</div>
	</div>
	<div class=""form-group with-help-icon"">
		<label class=""col-sm-3 control-label"" for=""extTrace"">
			Trace ID
			<i class=""icon-excl"" uib-tooltip-html=""getHtmlTooltip('<tc>\n\t<trace>OurTraceId</trace>\n</tc>')""></i>
		</label>
        <div class=""col-sm-6"">
            <input type=""text"" class=""form-control short-400 inline-block"" id=""extTrace"" name=""extTrace"" ng-model=""telvoniaExInfo.trace"" maxlength=""32""
                ng-required=""office.GdsType | isEltatraGds"" ng-class=""{'force-valid': !officeForm.submitted && officeForm.extTrace.$untouched}"" />
            <div class=""error-container inline-block ml-10"" ng-show=""officeForm.extTrace.$invalid && (officeForm.submitted || officeForm.extTrace.$touched)"">
                <label class=""error control-label"" ng-show=""officeForm.extTrace.$error.required"">Trace ID is required field.</label>
            </div>
        </div>
    </div>
</div>
");
    }
    #pragma warning restore 1998
    /// <summary>
    /// Holds the context of the tag helper element currently being rendered. Begin sets it and End
    /// replaces it with the enclosing one, so it is only meaningful between those two calls.
    /// </summary>
    private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
    /// <summary>
    /// Starts null. The property below fills it on first access, so a page that never reaches a tag
    /// helper never builds a scope manager.
    /// </summary>
    private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // Created once per page instance and given the page's
                    // StartTagHelperWritingScope and EndTagHelperWritingScope callbacks. Child
                    // content written inside a tag helper is therefore captured in its own buffer
                    // instead of going straight to the page output.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Created along with the page and reused for every RunAsync call this page makes.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Holds the OptionTagHelper from the most recent render. CreateTagHelper replaces it each
        /// time ExecuteAsync reaches the option.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
}
