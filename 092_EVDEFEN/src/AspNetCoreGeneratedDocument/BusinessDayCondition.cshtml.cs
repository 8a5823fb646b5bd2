/*
 * Renders the editor for a business-day condition. The output is a hidden "$type" field and a
 * From/To pair on one row, each half delegated to whatever editor template is chosen for that
 * property. Unlike the other condition editors shown, the wrapper has no data-init-method
 * attribute and no in-place dropdown. All inputs beyond "$type" come from the nested From and To
 * templates. ExecuteAsync writes everything in one synchronous pass through the injected Html
 * helper.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"
using EVDEFEN.Travel.Processor.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"
using EVDEFEN.Web.Admin.Services;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\BusinessDayCondition.cshtml"
using BelbeRix;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Editor template for BusinessDayCondition. Its model lives in EVDEFEN.Processor.Conditions,
    /// without the Travel segment that the other condition models use.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"ecef9911cebad9c7431e841b45eac760acd5c78332dd3a04c975e6215af92d1a", @"/Views/Shared/EditorTemplates/BusinessDayCondition.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/BusinessDayCondition.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_BusinessDayCondition : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Processor.Conditions.BusinessDayCondition>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The method is async with no await, hence the 1998 suppression. Output order follows call
        /// order: the hidden type, the From editor, the literal "To" label, then the To editor.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // form-horizontal and the col-sm-3/col-sm-8 classes lay out the label and the two
            // editors side by side. Nothing here depends on the model.
            WriteLiteral("\n<div class=\"panel-body form-horizontal\" role=\"form\">\n\t");
            // Model is dereferenced for GetType(), so a null model cannot be rendered. A subclass
            // writes its own runtime type into "$type".
            Write(Html.Hidden("$type", Model.GetType().AssemblyQualifiedShortName()));
            WriteLiteral(@"
	<div class=""form-group form-inline mb-0.5"">
		<label class=""col-sm-3 control-label"">From</label>
		<div class=""col-sm-8 form-group inline ml-0"">
			");
            // EditorFor adds "From" to the current field prefix before rendering the nested
            // template. Inputs it emits are therefore named under From, which keeps them apart
            // from the To inputs.
            Write(Html.EditorFor(m => m.From));
            WriteLiteral(" <label>To</label> ");
            // The To editor gets its own "To" prefix in the same way. A single with-errors span
            // follows both editors, so there is one message area for the pair.
            Write(Html.EditorFor(m => m.To));
            WriteLiteral(@"
			<span class=""help-block with-errors""></span>
		</div>
	</div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// RazorInject properties are set by the view activator once the page instance exists.
        /// Before that they are null despite default!.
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
        /// Html's generic argument is the model type, which is what makes the m =&gt; m.From and m
        /// =&gt; m.To expressions compile.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<EVDEFEN.Processor.Conditions.BusinessDayCondition> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
