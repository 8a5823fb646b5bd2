/*
 * Renders the editor form for a StepGdsSendTicketReceiptAction workflow step. ExecuteAsync writes
 * a hidden "$type" field, an e-mail box and a UseIep select shown for one GDS type, and a
 * SabreEmailNotificationType hidden field with a dropdown shown for another. The two option
 * elements go through OptionTagHelper, which is why the class keeps a tag-helper runner, a lazily
 * built scope manager and shared static attribute objects. Each option runs the same fixed
 * sequence: Begin, create helper, add attributes, run, fill content, write, End. The e-mail box,
 * the select and the dropdown items take no starting value from Model.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using System.Linq;
    using System.Text.Encodings.Web;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Routing;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.TagHelpers;

    #line default
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSendTicketReceiptAction.cshtml"
    using System.Linq.Expressions;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSendTicketReceiptAction.cshtml"
    using System.Threading.Tasks;

    #line default
    #line hidden

    #line hidden
    #line 1 "/Views/Shared/EditorTemplates/StepGdsSendTicketReceiptAction.cshtml"
    using System;

    #line default
    #line hidden
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"5762a56ef1495522aa8ab30e4ae6fd3c2426a7069e76b72602277f7fe44d4c7c", @"/Views/Shared/EditorTemplates/StepGdsSendTicketReceiptAction.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/StepGdsSendTicketReceiptAction.cshtml")]
    #nullable restore
    internal sealed class Views_Shared_EditorTemplates_StepGdsSendTicketReceiptAction : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.WF.StepGdsSendTicketReceiptAction>
    #nullable disable
    {
        /// <summary>
        /// Created once and shared by every render. Value "1" belongs to the first option and is
        /// used both as the helper's Value and as an output attribute.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "1", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Only the first option gets this attribute, so the value-1 entry starts selected. Its
        /// value is an HtmlString, so it is written without further encoding.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("selected", new global::Microsoft.AspNetCore.Html.HtmlString("selected"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Value "0" for the second option, which gets no selected attribute.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "0", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Holds the context of the option being processed. Begin replaces it and End restores the
        /// enclosing one, so it is meaningful only between those two calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// A single runner per page instance, reused for both options.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Built at the first Begin and reused afterwards. It gets the page's
        /// StartTagHelperWritingScope and EndTagHelperWritingScope, so an option's child content
        /// can be captured into a buffer instead of going straight to the response.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Replaced by a new instance from CreateTagHelper for each option, so no state carries
        /// over from one option to the next.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        /// <summary>
        /// The [RazorInject] properties are set by the view activator before ExecuteAsync runs. The
        /// null! initializer only quiets nullable analysis, so they are null before that.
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<EVDEFEN.Travel.Processor.WF.StepGdsSendTicketReceiptAction> Html { get; private set; } = null!;
        #pragma warning disable 1998
        /// <summary>
        /// Unlike a plain template, this method awaits. Each option must finish RunAsync and
        /// content rendering before it is written, so output order still matches call order.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral(@"
<div class=""gds-send-ticket-receipt-step"" data-init-method=""stepGdsSendTicketReceipt"">
	");
#nullable restore
#line 4 "/Views/Shared/EditorTemplates/StepGdsSendTicketReceiptAction.cshtml"
// Stores the name AssemblyQualifiedShortName gives for the model's runtime type in the hidden
// "$type" field.
Write(Html.Hidden("$type", BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(Model.GetType())));

#line default
#line hidden
#nullable disable
            // Both groups exist on the page only for one GDS type value, through ng-if. The e-mail
            // pattern matters only when text is entered, because HTML pattern checks skip an empty
            // value, and the placeholder says an empty field falls back to the PNR's address.
            WriteLiteral(@"
	<div class=""form-group"" ng-if=""viewProps.gdsType == 'Amadeus'"">
		<label for=""SsrCodes"">E-mail</label>
		<input type=""text"" id=""Email"" name=""Email"" placeholder=""Optional field, e-mail address from PNR will be used if left empty."" class=""form-control"" pattern=""^([\w-]+(?:\.[\w-]+)*)\x40((?:[\w-]+\.)*\w[\w-]{0,66})\.([a-zA-Z]{2,6}(?:\.[a-zA-Z]{2})?)$"" data-error=""E-mail address is invalid."" />
		<span class=""help-block with-errors""></span>
	</div>
	<div class=""form-group form-inline use-iep-group"" ng-if=""viewProps.gdsType == 'Amadeus'"">
		<label class=""notes"">Use</label>
		<select name=""UseIep"" class=""form-control novalidate js-bool"">
			");
            // Opens a scope for an option element written with start and end tags. The lambda that
            // writes "IEP&nbsp;" is only stored here and runs later, when the content is
            // requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5762a56ef1495522aa8ab30e4ae6fd3c2426a7069e76b72602277f7fe44d4c7c10879", async() => {
                WriteLiteral("IEP&nbsp;");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // The helper's Value is set from the shared attribute before RunAsync, because the
            // helper reads it while running. The same attribute is then recorded so it also
            // appears in the output.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            // selected is added as a plain HTML attribute, so it goes to the output without
            // binding to any helper property.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            // Runs every helper in the context against the output; here that is only
            // OptionTagHelper.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // The literal child content ("IEP&nbsp;") is rendered only when the helper left the
            // content unchanged. Any content the helper supplied is kept as it is.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished option. End then closes the scope and restores the previous
            // context; without End, the next option would be processed inside this scope.
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n\t\t\t");
            // The second option repeats the sequence with value "0" and caption "ITR&nbsp;", and
            // without the selected attribute.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "5762a56ef1495522aa8ab30e4ae6fd3c2426a7069e76b72602277f7fe44d4c7c12136", async() => {
                WriteLiteral("ITR&nbsp;");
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
            WriteLiteral(@"
		</select>
		<label class=""notes"">entry.</label>
	</div>
	<div class=""form-group form-inline email-notification-type-group"" ng-if=""viewProps.gdsType == 'Sabre'"">
		<label class=""notes"">Use</label>
		");
#nullable restore
#line 22 "/Views/Shared/EditorTemplates/StepGdsSendTicketReceiptAction.cshtml"
	  // Html.Hidden with only a name fills the field with the model's SabreEmailNotificationType.
	  // The dropdown items below have no name, so this field is what gets posted.
	  Write(Html.Hidden("SabreEmailNotificationType"));

#line default
#line hidden
#nullable disable
            // The server sends no choices here. ng-repeat builds the items on the client from
            // beforeOpenResult.sabreEmailNotificationTypes, sorted by Value. Each item shows Value
            // with Text as a note, and only Value becomes data-value.
            WriteLiteral(@"
		<span uib-dropdown>
			<label class=""inplace-list"" id=""sabreEmailNotificationType"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""sabreEmailNotificationType"">
				<li ng-repeat=""notificationType in beforeOpenResult.sabreEmailNotificationTypes | orderBy:'Value'"">
					<span data-value=""{{notificationType.Value}}"">{{notificationType.Value}} <label class=""dropdown-menu-notes"">{{notificationType.Text}}</label></span>
				</li>
			</ul>
		</span>
		<label class=""notes"">entry.</label>
	</div>
</div>");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
