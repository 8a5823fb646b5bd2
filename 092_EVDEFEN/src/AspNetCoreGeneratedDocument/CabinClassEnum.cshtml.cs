/*
 * Renders a checkbox list for a CabinClassEnum array. There is one box per value returned by
 * CabinClassEnumHelper.GetList(), inside a div whose data-enum-array-name holds the template's
 * current field prefix. Each box's id and its label's for attribute are derived from the same
 * prefixed name. All boxes share one name ending in "[]", and each box's value is the enum value's
 * string form. The visible text comes from ToHumanString. The extra using of
 * EVDEFEN.Travel.DataFabric.Gds is what lets the loop name CabinClassEnum without qualification.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using EVDEFEN.Travel.DataFabric.Gds;
#nullable restore
#line 1 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
using Microsoft.AspNetCore.Mvc;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
using EVDEFEN.Travel.Processor.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
using EVDEFEN.Web.Admin.Services;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
using Microsoft.AspNetCore.Http;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
using BelbeRix;

#line default
#line hidden
#nullable disable
    /// <summary>
    /// The checksums identify the CabinClassEnum template source and the shared imports file. The
    /// Identifier metadata names the view path for this class.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"65e95744c536e5d4d51bec1a6afa43ffa36b6e1c9f660c442556ba6f4345c246", @"/Views/Shared/EditorTemplates/CabinClassEnum.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/CabinClassEnum.cshtml")]
    internal sealed class Views_Shared_EditorTemplates_CabinClassEnum : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<EVDEFEN.Travel.DataFabric.Gds.CabinClassEnum[]>
    {
        #pragma warning disable 1998
        /// <summary>
        /// The set of boxes depends only on CabinClassEnumHelper.GetList(); Model only decides which are ticked. A null,
        /// empty or full array therefore renders the same set of boxes.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // GetFullHtmlFieldName("") returns the bare current prefix. When this template is
            // reached through EditorFor(m => m.CabinClasses), the div is tagged
            // data-enum-array-name="CabinClasses".
            WriteLiteral("\n<div data-enum-array-name=\"");
            Write(ViewData.TemplateInfo.GetFullHtmlFieldName(""));
            WriteLiteral("\">\n\t<ul class=\"list-unstyled\">\n");
#nullable restore
#line 6 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
         // The loop is driven by GetList(), not by Model. Order and count of boxes follow that
         // list, and array values absent from it get no box.
         foreach (CabinClassEnum cabinClass in CabinClassEnumHelper.GetList())
		{

#line default
#line hidden
#nullable disable
            WriteLiteral("\t\t\t<li>\n\t\t\t\t<label class=\"flex\"");
            // The numeric arguments to BeginWriteAttribute are positions in the template source;
            // the final 1 says the attribute has one value part.
            BeginWriteAttribute("for", " for=\"", 280, "\"", 371, 1);
#nullable restore
#line 9 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
// The member's string form is appended to the prefix and turned into an id. For prefix
// CabinClasses and a member whose string is X, the name CabinClasses.X becomes id CabinClasses_X,
// because GenerateIdFromName replaces the dot.
WriteAttributeValue("", 286, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName(cabinClass.ToString())), 286, 85, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\n\t\t\t\t\t<input class=\"mr-10\" type=\"checkbox\"");
            // The checkbox id is computed exactly as the label's for value above. The two must
            // match for a click on the label to toggle this box.
            BeginWriteAttribute("id", " id=\"", 415, "\"", 505, 1);
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
WriteAttributeValue("", 420, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName(cabinClass.ToString())), 420, 85, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The final 2 says two value parts follow: the prefix, then the literal "[]". Every
            // box therefore carries the same name, for example CabinClasses[], and each ticked box
            // posts its own value under it.
            BeginWriteAttribute("name", " name=\"", 506, "\"", 564, 2);
            WriteAttributeValue("", 513, ViewData.TemplateInfo.GetFullHtmlFieldName(""), 513, 49, false);
            WriteAttributeValue("", 562, "[]", 562, 2, true);
            EndWriteAttribute();
            BeginWriteAttribute("value", " value=\"", 565, "\"", 578, 1);
#nullable restore
#line 10 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
// Writing cabinClass directly emits its string form, which is the same text used to build the id.
// Value and id stay in step for each member.
WriteAttributeValue("", 573, cabinClass, 573, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // Array.IndexOf throws on a null array, so Model is checked first. If Model holds the
            // same value twice, the box is still ticked only once.
            if (Model != null && global::System.Array.IndexOf(Model, cabinClass) >= 0) WriteLiteral(" checked");
            // Every box carries the same data-required-check-box-array-validator attribute, naming
            // requiredCheckBoxArrayValidator as the check for the group.
            WriteLiteral(" data-required-check-box-array-validator=\"requiredCheckBoxArrayValidator\"/>\n\t\t\t\t\t<span>");
            // The label text comes from ToHumanString, while the id and value use the plain string
            // form. Changing the display text therefore does not change what is posted.
            Write(cabinClass.ToHumanString());
            WriteLiteral("</span>\n\t\t\t\t</label>\n\t\t\t</li>\n");
#nullable restore
#line 13 "C:\_Repositories\tg_travel-processor-web_admin\Views\Shared\EditorTemplates\CabinClassEnum.cshtml"
		}

#line default
#line hidden
#nullable disable
            // The list closes after the last item from GetList(). If GetList() returns nothing, an
            // empty ul is still written.
            WriteLiteral("\t</ul>\n</div>");
        }
        #pragma warning restore 1998
        /// <summary>
        /// RazorInject properties are set by the view activator after construction. They are null
        /// before that.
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
        /// Html's model type is the array itself. That is what lets this page call
        /// GenerateIdFromName and read the template's prefix through ViewData.TemplateInfo.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<EVDEFEN.Travel.DataFabric.Gds.CabinClassEnum[]> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
