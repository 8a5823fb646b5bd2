/*
 * Renders the editor for a BSP ticket refund workflow step. The output holds a hidden "$type"
 * field, a waiver-code text box and a reason text area, each with an "insert variable" dropdown
 * and validator data attributes, and a complex-condition element for narrowing the refund to
 * specific tickets. The two inputs are bound on the server through TextBoxFor and TextAreaFor. The
 * ng-if, uib-dropdown and complex-condition markup is left for client-side AngularJS to evaluate.
 * ExecuteAsync writes all of it in one synchronous pass, using the Html helper the view engine
 * injects first.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"
using EVDEFEN.Travel.Processor.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"
using EVDEFEN.Web.Admin.Services;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BspTicketRefundStep.cshtml"
using BelbeRix;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// The checksums identify the refund-step template source and the shared imports file, and the
    /// Identifier metadata names the view path this class answers for.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"544f31b3d70ea24b042da5484d30ea57e65ff07ff07d1f0f190bea51f610ea7b", @"/Views/Shared/EditorTemplates/BspTicketRefundStep.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/BspTicketRefundStep.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_BspTicketRefundStep : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.BSP.Processor.WF.BspTicketRefundStep>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Warning 1998 is suppressed because this async method never awaits. All writes run
        /// synchronously and the task is complete on return.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Unlike the condition editors, this wrapper uses the bsp-ticket-refund-step-action
            // class and has no panel-body class. Its init value is bspTicketRefund.
            WriteLiteral("\n<div class=\"bsp-ticket-refund-step-action\" data-init-method=\"bspTicketRefund\">\n\t");
            // The "$type" field is built from Model.GetType(), so the model must be non-null, and
            // a derived step writes its own runtime type.
            Write(Html.Hidden("$type", Model.GetType().AssemblyQualifiedShortName()));
            WriteLiteral(@"
	<div class=""form-group waiver-code-group"">
		<div>
			<label for=""WaiverCode"">Waiver code</label>
			<div class=""var-list-group"" uib-dropdown keyboard-nav>
				<button id=""toVariableDropdown"" uib-dropdown-toggle>insert variable</button>
				<ul class=""dropdown-menu js-number-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""toVariableDropdown""></ul>
			</div>
		</div>
		");
            // Underscores in anonymous-object attribute names are written as hyphens, so
            // data_required_maxlength becomes data-required-maxlength. The box therefore carries
            // two limits: the browser's maxlength stops raw input at 150 characters, and the
            // figure 14 is only passed to the validator named in
            // data-required-with-variables-validator. TextBoxFor names the input WaiverCode and
            // fills it from model state or the model's WaiverCode.
            Write(Html.TextBoxFor(m => m.WaiverCode, new { maxlength = 150, @class = "form-control", data_required_with_variables_validator= "waiverCodeWithVariablesValidator", data_required_maxlength = "14", data_required_maxlength_name="waiver code", data_required_regex_name="alphanumeric", data_required="true" }));
            WriteLiteral(@"
		<span class=""help-block max-length-with-variables-notes""></span>
		<span class=""help-block with-errors""></span>
	</div>
	<div class=""form-group reason-group"">
		<div>
			<label for=""Reason"">Reason</label>
			<div class=""var-list-group"" uib-dropdown keyboard-nav>
				<button id=""toReason"" uib-dropdown-toggle>insert variable</button>
				<ul class=""dropdown-menu js-number-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""toReason""></ul>
			</div>
		</div>
		");
            // The text area has no maxlength attribute, so the browser sets no cap. The figures 10
            // and 500 reach client code only as data attributes, and a different validator name
            // from the waiver code's is attached.
            Write(Html.TextAreaFor(m => m.Reason, new { @class = "form-control js-reason", data_required_maxlength = "10", data_required_maxlength_variables_max_count="500", data_required_with_variables_validator= "bspLinkReasonWithVariablesValidator"}));
            // ng-if keeps the complex-condition element out of the page while showTicketConditions
            // is false on the client scope. Its filter binding is model.Filter in that scope, so
            // this class writes no server-side value for the filter.
            WriteLiteral(@"
		<span class=""help-block max-length-with-variables-notes""></span>
		<span class=""help-block with-errors""></span>
	</div>
	<div class=""form-group"" ng-if=""showTicketConditions"">
		<label>Conditions to limit the refund only to specific tickets in the reservation</label>
		<complex-condition filter=""model.Filter"" group-type=""'ticketFilter'"" view-props=""viewProps"" invert-condition-class=""beforeOpenResult.invertConditionClass"" condition-groups=""beforeOpenResult.conditionGroups"" >
		</complex-condition>
	</div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The view activator assigns each RazorInject property after construction. They remain
        /// null until then.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Html is typed to BspTicketRefundStep, which is what lets the m =&gt; m.WaiverCode and m
        /// =&gt; m.Reason lambdas compile against the step's members.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<EVDEFEN.Travel.BSP.Processor.WF.BspTicketRefundStep> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
