/*
 * Renders the editor form for a StepGdsSendForExternalTicketing workflow step. ExecuteAsync writes
 * the HTML in one top-to-bottom pass and mixes literal markup with HtmlHelper calls. Those calls
 * bind OfficeIdSource, OfficeId, QueueNumber, CategoryId and DateRange from Model, so these fields
 * start with the step's current values. Titles, validation patterns and visibility are driven on
 * the client by ng- attributes and {{ }} expressions over viewProps.gdsType, started from the root
 * div's data-init-method. The delay controls at the end are plain inputs, so their starting state
 * comes from the markup (DelayMode starts as UseInterval), not from the model.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;

    #line default
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
    using System.Linq.Expressions;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"

    #line default
    #line hidden
    // These attributes tie the page to a path under Views/Shared/EditorTemplates with a file named
    // after the model type, which is where MVC's editor-template lookup searches for a
    // StepGdsSendForExternalTicketing value.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"c4ab9591c608c0065534cfdd1fa70187af833ab13ed0b5282e95c6a712e6af8d", @"/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StepGdsSendForExternalTicketing : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsSendForExternalTicketing>
    #nullable disable
    {
        /// <summary>
        /// The [RazorInject] properties are assigned by the view activator before ExecuteAsync
        /// runs. The null! initializer only quiets nullable analysis, so they hold null until then,
        /// and every Write(Html...) below depends on Html being set.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = null!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsSendForExternalTicketing> Html { get; private set; } = null!;
        #pragma warning disable 1998
        /// <summary>
        /// Contains no await, which is why the async-without-await warning is switched off around
        /// it. Output order is exactly call order.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"
<div class=""has-pcc-queue-category step-gds-send-for-external-ticketing mt-6"" data-init-method=""sendForExternalTicketing"">
	");
#nullable restore
#line 4 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
// Stores the name that AssemblyQualifiedShortName gives for the model's runtime type in a hidden
// field called "$type". Because GetType() is used rather than the declared type, a subclass
// instance records its own type.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
	<div class=""form-group group-without-tooltip"">
		<div class=""pcc-type-selector"">
			");
#nullable restore
#line 7 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
		  // Html.Hidden with only a name looks the value up under that name, so the field starts
		  // with the step's current OfficeIdSource. The dropdown spans below have no name
		  // attribute, so this hidden field is the only one of them that is posted.
		  Write(Html.Hidden("OfficeIdSource"));

#line default
#line hidden
#nullable disable
            // The five data-value entries (Manual, Operational, Ticketing, Creating, Responsible)
            // are the choices offered for OfficeIdSource. Their captions pass viewProps.gdsType
            // through the officeTitle filter, so the text follows the GDS type while the values
            // stay fixed.
            WriteLiteral(@"
			<span uib-dropdown>
				<label class=""inplace-list"" id=""officeIdSource"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>
				<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""officeIdSource"">
					<li>
						<span data-value=""Manual"">{{viewProps.gdsType | officeTitle}}</span>
					</li>
					<li>
						<span data-value=""Operational"">Use Operational {{viewProps.gdsType | officeTitle}}</span>
					</li>
					<li>
						<span data-value=""Ticketing"">Use Ticketing {{viewProps.gdsType | officeTitle}}</span>
					</li>
					<li>
						<span data-value=""Creating"">Use Creating {{viewProps.gdsType | officeTitle}}</span>
					</li>
					<li>
						<span data-value=""Responsible"">Use Responsible {{viewProps.gdsType | officeTitle}}</span>
					</li>
				</ul>
			</span>
		</div>
		<div>
			");
#nullable restore
#line 29 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
		  // Underscores in the attribute object become hyphens, so ng_pattern renders as
		  // ng-pattern="viewProps.gdsType". The validation pattern is therefore an expression
		  // resolved on the client for each GDS type, not a fixed regex written here.
		  Write(Html.TextBoxFor(m => m.OfficeId, new { @class = "form-control short-200 office-id-input js-office-id-input", ng_pattern = "viewProps.gdsType" }));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
			<label class=""control-label office-id-label js-office-id-label""></label>
			<span class=""help-block with-errors help-inline""></span>
		</div>
	</div>
	<div class=""form-group group-with-tooltip group-with-notes"">
		<label for=""QueueNumber"" class=""control-label"">Queue number</label>
		<i class=""icon-excl js-queue-number-info static-popover""></i>
		<div>
			");
#nullable restore
#line 37 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
		  // Bound the same way as OfficeId. The box carries the model's QueueNumber, and its
		  // pattern again comes from viewProps.gdsType on the client.
		  Write(Html.TextBoxFor(m => m.QueueNumber, new {
				    @class = "form-control short-200",
				    ng_pattern = "viewProps.gdsType"
			    }));

#line default
#line hidden
#nullable disable
            // The "(optional)" note is shown for every GDS type but one. The category caption
            // comes from the categoryTitle filter, and the info icon points at QueueNumber through
            // data-queue-input.
            WriteLiteral(@"
			<span class=""help-block with-errors help-inline""></span>
		</div>
	</div>
	<div class=""form-group group-notes"">
		<div>
			<span class=""help-block notes"" for=""QueueNumber""></span>
		</div>
	</div>
	<div class=""form-group group-with-tooltip group-with-notes"">
		<label for=""CategoryId"" class=""control-label"">{{viewProps.gdsType | categoryTitle}} <span ng-if=""viewProps.gdsType != 'Sabre'"">(optional)</span></label>
		<i class=""icon-excl js-category-info static-popover"" data-queue-input=""QueueNumber""></i>
		<div>
			");
#nullable restore
#line 54 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
		  // pattern_allow_empty renders as pattern-allow-empty="true". Of the three bound boxes,
		  // only this one gets that attribute next to its GDS-specific ng-pattern, in line with
		  // the label calling the category optional.
		  Write(Html.TextBoxFor(m => m.CategoryId, new {
				    @class = "form-control short-200",
				    ng_pattern = "viewProps.gdsType",
				    pattern_allow_empty = "true"
			    }));

#line default
#line hidden
#nullable disable
            // The server writes this DateRange group every time, but ng-if decides on the client
            // whether it stays in the page, and it keeps it for only one GDS type value.
            WriteLiteral(@"
			<span class=""help-block with-errors help-inline""></span>
		</div>
	</div>
	<div class=""form-group group-notes"">
		<div>
			<span class=""help-block notes"" for=""CategoryId""></span>
		</div>
	</div>
	<div class=""form-group group-without-tooltip"" ng-if=""viewProps.gdsType == 'Worldspan'"">Пд
		<label for=""DateRange"" class=""control-label"">Date range (optional)</label>
		<div>
			");
#nullable restore
#line 71 "/Views/Shared/EditorTemplates/StepGdsSendForExternalTicketing.cshtml"
		  // ng_min="1", the character class [1234] and pattern_message all describe the same range
		  // of 1 to 4. For example, 3 fits, 0 falls below ng-min, and 5 is outside the class.
		  Write(Html.TextBoxFor(m => m.DateRange, new {
				    @class = "form-control short-50 inline-block",
				    ng_min = "1",
				    ng_pattern = "[1234]",
				    pattern_message = "Date range value should be between 1 and 4.",
			    }));

#line default
#line hidden
#nullable disable
            // The request-other-PNR checkbox and the delay inputs are bound only through ng-model,
            // not through helpers. The delay pattern takes one or two hour digits with optional
            // minutes of 0–9 or 00–59, so "2:30", "2:5" and "12" pass, while "1:75" and "123"
            // fail. maxlength 5 caps entries at forms like "12:30".
            WriteLiteral(@"
			<span class=""help-block with-errors help-inline ml-10""></span>
		</div>
	</div>
	<div class=""form-group request-other-ticketing-mode-section mt-6"">
		<label>
			<input type=""checkbox"" class=""js-request-other-ticketing-mode request-other-ticketing-mode"" ng-model=""enableRequest"" value=""true""> Send for ticketing other PNR(s) belonging to the same mid-office reservation.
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
				<div class=""input-group w-[120px] ml-10 mr-10"">
					<span class=""input-group-addon light""><span class=""uil icon-clock-4""></span></span>
					<input type=""text"" id=""RequestOtherTicketingDelay"" name=""RequestOtherTicketingDelay"" class=""form-control time-duration text-center"" pattern=""^\s*\d{1,2}(:([0-9]|[0-5][0-9]))?\s*$"" ng-allow-pattern=""[\d:]"" data-error=""Incorrect duration, use format 'hours:minutes'."" placeholder=""hh:mm"" maxlength=""5"" />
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
