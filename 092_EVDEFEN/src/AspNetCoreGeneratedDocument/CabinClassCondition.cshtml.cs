/*
 * Renders the editor for a cabin-class condition. The output contains a hidden ForAll field chosen
 * through an all/any dropdown, the nested editor for the CabinClasses array, a hand-written
 * OnlyFuture checkbox, and a hidden AmbiguousBehaviour field with a Fatal/Ok/Fail dropdown. The
 * hidden fields and the nested editor come from the injected Html helper. The checkbox's checked
 * state is decided inline from Model.OnlyFuture. ExecuteAsync writes the whole form in one
 * synchronous pass, in the order the calls appear.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
#line 1 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"
using EVDEFEN.Travel.Processor.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"
using EVDEFEN.Web.Admin.Services;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassCondition.cshtml"
using BelbeRix;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// The checksums cover the cabin-class condition template and the shared imports file. The
    /// Identifier metadata names the view path this compiled class serves.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"27301b041a5225196bd82b39de34610d13abb8549105dbfbbcbe2f7cb0b2a8a1", @"/Views/Shared/EditorTemplates/CabinClassCondition.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/CabinClassCondition.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_CabinClassCondition : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.Processor.Conditions.CabinClassCondition>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Declared async without await, so warning 1998 is suppressed and the task completes
        /// before return.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The normalize class and cabinClassCondition init value mark this block. Its layout
            // classes differ from the broken-connection editors.
            WriteLiteral("\n<div class=\"panel-body cabin-class-condition normalize\" data-init-method=\"cabinClassCondition\">\n\t");
            // GetType() needs a non-null Model, and a derived condition writes its own runtime
            // type into "$type".
            Write(Html.Hidden("$type", Model.GetType().AssemblyQualifiedShortName()));
            WriteLiteral(@"
	<div class=""form-group mb-2.5"">
		");
            // The ForAll hidden value is looked up by name from model state, then view data or the
            // model. The dropdown offers the strings "true" and "false" as data values, showing
            // "all segments have any" and "any of the segments has one".
            Write(Html.Hidden("ForAll"));
            WriteLiteral(@"
		<label>The condition is met if</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""forAll"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label> of the following classes:
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""forAll"">
				<li>
					<span data-value=""true"">all segments have any</span>
				</li>
				<li>
					<span data-value=""false"">any of the segments has one</span>
				</li>
			</ul>
		</span>
	</div>
	<div class=""form-group cabin-classes-group mb-5"">
		");
            // EditorFor renders the template selected for the CabinClasses property under the
            // CabinClasses field prefix. The with-errors span after it is where that group's
            // messages go.
            Write(Html.EditorFor(m => m.CabinClasses));
            WriteLiteral(@"
		<span class=""help-block with-errors""></span>
	</div>
	<div class=""form-group mb-5"">
		<div class=""checkbox"">
			<label class=""flex items-center"">
				<input type=""checkbox"" id=""OnlyFuture"" name=""OnlyFuture"" value=""true""");
            // Comparing with true ticks the box only for a true value; if the property is
            // nullable, null leaves it unticked. An unticked checkbox posts nothing, and no hidden
            // companion field is written, so an unticked box submits no OnlyFuture value at all.
            if (Model.OnlyFuture == true) WriteLiteral(" checked");
            WriteLiteral(@" /> Check only future segments.
			</label>
		</div>
	</div>
	<div class=""form-group with-inplace-list"">
		");
            // This field is named AmbiguousBehaviour rather than the NoWorkBehaviour used by the
            // broken-connection editors. It offers the same Fatal, Ok and Fail values shown as
            // Error, True and False.
            Write(Html.Hidden("AmbiguousBehaviour"));
            WriteLiteral(@"
		<label>If the system is unable to retrieve segments for check, consider the result as</label>
		<span uib-dropdown>
			<label class=""inplace-list"" id=""ambiguousBehaviour"" aria-haspopup=""true"" aria-expanded=""false"" uib-dropdown-toggle></label>.
			<ul class=""dropdown-menu"" uib-dropdown-menu aria-labelledby=""ambiguousBehaviour"">
				<li>
					<span data-value=""Fatal"">Error</span>
				</li>
				<li>
					<span data-value=""Ok"">True</span>
				</li>
				<li>
					<span data-value=""Fail"">False</span>
				</li>
			</ul>
		</span>
	</div>
</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Each RazorInject property is assigned by the view activator. Until then it is null;
        /// default! only silences the nullable warning.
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
        /// The helper is typed to CabinClassCondition, so the m =&gt; m.CabinClasses expression is
        /// checked against that class.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<EVDEFEN.Travel.Processor.Conditions.CabinClassCondition> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
