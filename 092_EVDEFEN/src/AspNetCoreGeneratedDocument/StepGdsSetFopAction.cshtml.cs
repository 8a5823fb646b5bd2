/*
 * Renders the form for a StepGdsSetFopAction step. ExecuteAsync writes two literal pieces around
 * the hidden "$type" field. No model property besides the type is bound here: the CardId select
 * has no options and PlainFop has no value, so both rely on the client script named by
 * data-init-method. The second literal closes the open groups and ends the page.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;

    #line default
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSetFopAction.cshtml"
    using System.Linq.Expressions;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSetFopAction.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSetFopAction.cshtml"

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"08c967881bdc2ca01a32db3494a0d9d89816158cf79be33bdbdae349e84a0e54", @"/Views/Shared/EditorTemplates/StepGdsSetFopAction.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsSetFopAction.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StepGdsSetFopAction : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsSetFopAction>
    #nullable disable
    {
        /// <summary>
        /// The [RazorInject] properties are set by the view activator before ExecuteAsync runs.
        /// Until then they hold the null from the null! initializer.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsSetFopAction> Html { get; private set; } = null!;
        #pragma warning disable 1998
        /// <summary>
        /// Contains no await, so the async-without-await warning is switched off around it.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"
<div data-init-method=""gdsSetFop"" class=""step-gds-set-fop-action form-horizontal"">
	");
#nullable restore
#line 4 "/Views/Shared/EditorTemplates/StepGdsSetFopAction.cshtml"
// Stores the name AssemblyQualifiedShortName gives for the model's runtime type in the hidden
// "$type" field. Because GetType() is used, a subclass records its own type.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
            // The CardId select is emitted empty, so any choices must be added on the client.
            // PlainFop starts in a soft-hide group, is limited to 30 characters and is marked
            // required, and it passes viewProps.gdsType to ng-payment-plain-field. The warning
            // span exists only while warningMessage is set and inserts that text as HTML through
            // ng-bind-html.
            WriteLiteral(@"
	<div class=""form-group"">
		<label class=""col-md-3 control-label"" for=""CardId"">Form of payment</label>
		<div class=""form-group col-md-4 mr-0 mb-0"">
			<select class=""form-control js-card-select novalidate"" id=""CardId"" name=""CardId"" data-error=""Select form of payment.""></select>
		</div>
		<div class=""form-group col-md-4 mb-0 soft-hide"">
			<input class=""form-control plain-fop ml-020"" id=""PlainFop"" ng-payment-plain-field=""viewProps.gdsType"" name=""PlainFop"" type=""text"" maxlength=""30"" data-error=""Input plain value."" required=""required""/>
			<span for=""PlainFop"" class=""help-block with-errors ml-020 font-size-new-base""></span>
		</div>
		<div class=""form-group col-md-5 mb-0"" ng-if=""warningMessage"">
			<span class=""help-block with-errors ml-020 pt-2 font-size-new-base"" ng-bind-html=""warningMessage""></span>
		</div>
	</div>
	<div class=""form-group mb-0"">
		<label class=""col-md-offset-3 col-md-9 js-card-notes control-label""></label>
	</div>
	<div class=""payment-registration"">
		<div class=""form-group sub-header"">
	");
            // Closes the sub-header, payment-registration and root divs. The Payment requirements
            // label is the last element inside payment-registration.
            WriteLiteral("\t\t<label class=\"col-md-3 control-label\">Payment requirements</label>\n\t\t</div>\n\t</div>\n</div>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
