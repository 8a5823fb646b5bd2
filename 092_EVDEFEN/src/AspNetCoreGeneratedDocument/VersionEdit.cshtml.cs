/*
 * Renders the editor page for one scheme version as HTML. The page's only model is a string, and
 * it is written in two places: the AngularJS `init` call of the `PriceOptimizerSchemeEdit`
 * controller and a global `getSchemeId` script function. `ExecuteAsync` first sets `ViewBag`
 * values and the shared layout. It then registers a Header section that sets up the CKEditor base
 * path and the Google Maps loader, and finally streams the body in document order through
 * `WriteLiteral` and `Write`. The injected helper properties at the end, `Url` above all, must be
 * filled in before `ExecuteAsync` runs, because the `ViewBag` URL and the CKEditor path both come
 * from `Url`.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    using Microsoft.AspNetCore.Mvc;
    using EVDEFEN.Web.Admin.Extensions;

    // These SHA-256 checksums tie the class to the exact text of the view and of `_ViewImports`,
    // so the Razor hosting layer can tell whether either source has changed. The second entry
    // carries the same value and path that the imports page lists on its own class.
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"ef04647b0dd623c35a3ca30c25097b5f55347d96f3ecf8de89ab3c3d51098ee7", @"/Views/Scheme/VersionEdit.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Scheme/VersionEdit.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Scheme_VersionEdit : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<
#nullable restore
string
#nullable disable
    >
    {
        #pragma warning disable 1998
        /// <summary>
        /// Produces the whole page in a fixed order. The body text is written straight to the
        /// output, and the Header section is only stored as a callback for the layout to invoke.
        /// The method is `async` only to satisfy the `RazorPage` contract: nothing in it awaits,
        /// which is why warning 1998 is turned off around it.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line (1,2)-(1,46) 1 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\Scheme\VersionEdit.cshtml"
  
    // `ViewBag` is shared with the layout view, and ASP.NET Core renders the layout after this
    // body. These values must therefore be assigned here, before the body finishes, for the layout
    // to see them.
    ViewBag.Title = "Schemes";
    // The value comes from the `Schemes` extension on `IUrlHelper`, called with a null argument,
    // and is stored unchanged in `ViewBag.Url` for the layout. This call needs the injected `Url`
    // property to be set already.
    ViewBag.Url = Url.Schemes(null);
    // Once `Layout` is set, this page's output becomes the body of `_Layout.cshtml` instead of a
    // complete document. The layout must also render the Header section defined below: ASP.NET
    // Core throws if a defined section is never rendered.
    Layout = "~/Views/Shared/_Layout.cshtml";

#line default
#line hidden
#nullable disable
            // The lambda runs only when the layout renders the "Header" section, not at this
            // point. Its output lands wherever the layout places that section, separate from the
            // body written after it.
            DefineSection("Header", async() => {
                // The inline script must appear before the Maps loader tag. That loader is `async
                // defer` and names `gmapsCallback` as its callback, so the global function has to
                // exist before the loader finishes. It simply returns false. `CKEDITOR_BASEPATH`
                // is opened as a JS string here and filled in by the next `Write`.
                WriteLiteral(@"
	<script>
		window.gmapsCallback = () => false;
		window.CKEDITOR_BASEPATH = """);
#nullable restore
#line (7,29)-(7,55) 3 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\Scheme\VersionEdit.cshtml"
// `Url.Content` turns the app-relative `~/ckeditor/` into a path that includes the request's path
// base. For example, an app served under `/admin` yields `/admin/ckeditor/`, so the global reads
// `"/admin/ckeditor/"`. `Write` HTML-encodes the value before output.
Write(Url.Content("~/ckeditor/"));

#line default
#line hidden
#nullable disable
                // Closes the CKEditor string and the first script, then opens the Maps loader tag.
                // Its `src` query string is left open at `key=` so the next `Write` can append the
                // key value.
                WriteLiteral("\";\n\t</script>\n\t<script async defer\n\t\tsrc=\"https://maps.google.com/maps/api/js?v=weekly&loading=async&key=");
#nullable restore
#line (11,2)-(11,64) 3 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\Scheme\VersionEdit.cshtml"
// Whatever string `AppSettings.GetGoogleApiKey()` returns is HTML-encoded and placed directly
// after `key=` in the script URL. If it returns null, `Write` outputs nothing and the URL ends
// with an empty key.
Write(EVDEFEN.Web.Admin.Code.AppSettings.GetGoogleApiKey());

#line default
#line hidden
#nullable disable
                // The `callback` parameter names the `gmapsCallback` global defined at the top of
                // this section. Renaming either one without the other would point the loader at a
                // missing function.
                WriteLiteral("&callback=gmapsCallback\"></script>\n");
            }
            );
            // Opens the root element and hands the page to the `PriceOptimizerSchemeEdit`
            // controller. Its `ng-init` call takes the model inside a single-quoted JS string,
            // which the next `Write` fills and the following literal closes with `')`.
            WriteLiteral(@"
<div class=""pose-container fullscreen-container ng-cloak"" ng-controller=""PriceOptimizerSchemeEdit""
	ng-init=""init('");
#nullable restore
#line (15,3)-(15,9) 3 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\Scheme\VersionEdit.cshtml"
   // `Model` is the string the page was given. `Write` HTML-encodes it, and a null model writes
   // nothing, so the attribute becomes `init('')`.
   Write(Model);

#line default
#line hidden
#nullable disable
            // Starts the header bar. Here `ng-switch` on `schemeData.schemeType.Name` picks one of
            // seven icon blocks: `GdsEmd`, `GdsSimple`, `GdsOptimization`, `GdsOrchestration`,
            // `GdsTkt`, `NonGds` and `Backoffice`. There is no `ng-switch-default`, so a name
            // outside these seven shows no icon, only the empty `size-7` box.
            WriteLiteral(@"')"">
	<div class=""py-2 relative z-10 -mx-6 px-6 bg-white"">
		<div class=""flex justify-between items-center"">
			<div>
				<div class=""flex items-center gap-3 mb-1"">
					<div class=""relative"">
						<div ng-switch=""schemeData.schemeType.Name"" class=""size-7"">
							<div ng-switch-when=""GdsEmdSchemeType""><svg width=""28"" height=""29"" viewBox=""0 0 28 29""
									fill=""none"" xmlns=""http://www.w3.org/2000/svg"">
									<rect opacity=""0.9"" y=""0.5"" width=""28"" height=""28"" rx=""4"" fill=""#0D9488"" />
									<path
										d=""M19.3976 17.5H18.1608L18.1686 16.5357H19.3976C19.7045 16.5357 19.9633 16.4629 20.174 16.3173C20.3847 16.1689 20.5433 15.9533 20.65 15.6703C20.7592 15.3873 20.8138 15.0453 20.8138 14.6442V14.3516C20.8138 14.0439 20.7826 13.7733 20.7202 13.5398C20.6604 13.3063 20.5706 13.1099 20.451 12.9505C20.3313 12.7912 20.1844 1");
            // The literal carries on the SVG path begun in the previous call. The cut falls inside
            // a number: "1" at the end of the last call and "2.6717" here join in the output as
            // "12.6717". Edits to these strings must keep the pieces adjacent and in order.
            WriteLiteral(@"2.6717 20.0101 12.592C19.8358 12.5096 19.6356 12.4684 19.4093 12.4684H18.1374V11.5H19.4093C19.789 11.5 20.1363 11.5687 20.451 11.706C20.7683 11.8407 21.0427 12.0343 21.2742 12.2871C21.5057 12.5398 21.6839 12.842 21.8087 13.1937C21.9362 13.5426 21.9999 13.9313 21.9999 14.3599V14.6442C21.9999 15.07 21.9362 15.4588 21.8087 15.8104C21.6839 16.1621 21.5057 16.4643 21.2742 16.717C21.0453 16.967 20.7709 17.1607 20.451 17.298C20.1337 17.4327 19.7825 17.5 19.3976 17.5ZM18.824 11.5V17.5H17.6536V11.5H18.824Z""
										fill=""white"" />
									<path
										d=""M11.1087 11.5H12.0997L13.5589 15.9052L15.0181 11.5H16.0091L13.9569 17.5H13.1609L11.1087 11.5ZM10.5742 11.5H11.5613L11.7408 15.7939V17.5H10.5742V11.5ZM15.5565 11.5H16.5475V17.5H15.377V15.7939L15.5565 11.5Z""
										fill=""white"" />
									<path
										d=""M9.81182 16.5357V17.5H6.78811V16.5357H9.81182ZM7.17047 11.5V1");
            // Finishes the last path of the `GdsEmd` icon ("1" + "7.5H6" reads "17.5H6") and
            // begins the `GdsSimple` icon, a 28×29 tile with its own fill colour.
            WriteLiteral(@"7.5H6V11.5H7.17047ZM9.41776 13.9437V14.8832H6.78811V13.9437H9.41776ZM9.80792 11.5V12.4684H6.78811V11.5H9.80792Z""
										fill=""white"" />
								</svg>
						</div>
						<div ng-switch-when=""GdsSimpleSchemeType"">
							<svg width=""28"" height=""29"" viewBox=""0 0 28 29"" fill=""none""
								xmlns=""http://www.w3.org/2000/svg"">
								<rect opacity=""0.9"" y=""0.5"" width=""28"" height=""28"" rx=""4"" fill=""#4871CF"" />
								<path
									d=""M14.16 21.8332H13.8666C13.3333 21.8332 12.8333 21.6265 12.4533 21.2465C12.0733 20.8665 11.8666 20.3665 11.8666 19.8332V19.7132C11.8666 19.5998 11.8333 19.4798 11.78 19.3798C11.72 19.2798 11.64 19.1932 11.5333 19.1332L11.2466 18.9665C11.0466 18.8532 10.7866 18.8532 10.58 18.9665L10.46 19.0332C10.02 19.2865 9.47995 19.3598 8.966");
            // One path of the `GdsSimple` icon spans this call and the five after it. Each call
            // picks up exactly where the previous one stopped, so no separator may be added
            // between them.
            WriteLiteral(@"62 19.2198C8.45995 19.0798 8.01329 18.7465 7.75329 18.2865L7.59995 18.0398C7.33329 17.5732 7.25995 17.0398 7.39995 16.5198C7.53995 16.0065 7.86662 15.5732 8.32662 15.3065L8.41329 15.2532C8.52662 15.1865 8.60662 15.1065 8.66662 14.9998C8.72662 14.8998 8.75329 14.7798 8.75329 14.6665V14.3198C8.75329 14.2065 8.71995 14.0932 8.66662 13.9932C8.61995 13.8998 8.53329 13.8132 8.43329 13.7598L8.29995 13.6732C7.86662 13.4198 7.53995 12.9932 7.39995 12.4732C7.26662 11.9598 7.33329 11.4198 7.59995 10.9598L7.74662 10.7065C8.00662 10.2532 8.45329 9.91317 8.95995 9.77984C9.47329 9.63984 10.0133 9.71317 10.4733 9.97984L10.5533 10.0198C10.8 10.1598 11.04 10.1465 11.2466 10.0265L11.5333 9.86");
            WriteLiteral(@"5C11.6333 9.8065 11.72 9.71984 11.78 9.61984C11.8333 9.51984 11.8666 9.39984 11.8666 9.2865V9.1665C11.8666 8.63317 12.0733 8.13317 12.4533 7.75317C12.8266 7.37317 13.3333 7.1665 13.8666 7.1665H14.16C14.6933 7.1665 15.1933 7.37317 15.5733 7.75317C15.9533 8.13317 16.16 8.63317 16.16 9.1665V9.2865C16.16 9.39984 16.1933 9.51984 16.2466 9.61984C16.3066 9.71984 16.3866 9.8065 16.4933 9.85984L16.78 10.0265C16.98 10.1398 17.24 10.1398 17.4466 10.0265L17.5666 9.95984C18.0066 9.7065 18.5533 9.63317 19.0666 9.77317C19.58 9.91317 20.0133 10.2398 20.28 10.6998L20.4266 10.9532C20.6933 11.4132 20.7666 11.9532 20.6266 12.4665C20.4866 12.9798 20.16 13.4132 19.7 13.6798L19.6 13.7465C19.4866 13.8132 19.4066 13.8932 19.3466 13.99");
            WriteLiteral(@"32C19.2866 14.0932 19.2533 14.2132 19.26 14.3265V14.6598C19.26 14.7798 19.2933 14.8932 19.3466 14.9998C19.4066 15.0998 19.4866 15.1865 19.5933 15.2465L19.6733 15.2865C20.1533 15.5665 20.4866 15.9998 20.6266 16.5132C20.7666 17.0265 20.6933 17.5665 20.4266 18.0265L20.2866 18.2798C20.0133 18.7465 19.5866 19.0798 19.0666 19.2132C18.56 19.3465 18.0066 19.2732 17.5533 19.0132L17.4733 18.9732C17.2333 18.8332 16.9933 18.8465 16.7866 18.9598L16.5 19.1265C16.3933 19.1865 16.3133 19.2732 16.2533 19.3732C16.1933 19.4732 16.1666 19.5865 16.1666 19.7065V19.8332C16.1666 20.3665 15.96 20.8665 15.58 21.2465C15.1933 21.6265 14.6933 21.8332 14.16 21.8332ZM10.9133 17.5465C11.2666 17.5465 11.6066 17.6398 11.9133 17.8132L12.2 17.9798C12.5 18.1532 12.7533 18.4065 12.9266 18.70");
            WriteLiteral(@"65C13.1 19.0132 13.1933 19.3532 13.1933 19.7065V19.8332C13.1933 20.0132 13.26 20.1798 13.3866 20.3065C13.52 20.4332 13.6866 20.4998 13.8666 20.4998H14.16C14.34 20.4998 14.5066 20.4332 14.6333 20.3065C14.76 20.1798 14.8266 20.0132 14.8266 19.8332V19.7132C14.8266 19.3665 14.92 19.0198 15.0933 18.7132C15.2666 18.4065 15.52 18.1598 15.8266 17.9798L16.1133 17.8132C16.72 17.4598 17.5066 17.4598 18.1133 17.8132L18.1933 17.8532C18.36 17.9532 18.5466 17.9732 18.72 17.9265C18.8933 17.8798 19.0333 17.7732 19.1266 17.6198L19.2666 17.3665C19.36 17.2065 19.38 17.0265 19.34 16.8532C19.2933 16.6865 19.18 16.5332 19.0266 16.4465L18.9466 16.4065C18.62 16.2198 18.3666 15.9665 18.1933 15.6598C18.02 15.3532 17.9266 15.0065 17.9266 14.6598V14.3265C17.9266 13.9798 18.02 13.6265 18.1933 13.3265");
            WriteLiteral(@"C18.3666 13.0198 18.62 12.7665 18.9266 12.5932L19.02 12.5398C19.18 12.4465 19.2866 12.2998 19.3333 12.1332C19.38 11.9665 19.3533 11.7798 19.2666 11.6265L19.12 11.3732C19.0333 11.2198 18.8866 11.1132 18.7133 11.0665C18.5466 11.0198 18.36 11.0465 18.2066 11.1332L18.0866 11.1998C17.52 11.5332 16.7133 11.5398 16.1066 11.1865L15.82 11.0198C15.52 10.8465 15.2666 10.5932 15.0933 10.2932C14.92 9.9865 14.8266 9.63984 14.8266 9.29317V9.1665C14.8266 8.99317 14.7533 8.81984 14.6333 8.69317C14.5066 8.57317 14.3333 8.49984 14.16 8.49984H13.8666C13.6933 8.49984 13.52 8.57317 13.3933 8.69317C13.2733 8.81984 13.2 8.99317 13.2 9.1665V9.2865C13.2 9.63984 13.1066 9.97984 12.9333 10.2865C12.76 10.5865 12.5066 10.8398 12.2 11.0198L11.9133 11.1798C1");
            WriteLiteral(@"1.3 11.5332 10.5133 11.5332 9.91329 11.1798L9.83329 11.1398C9.65995 11.0398 9.47995 11.0198 9.30662 11.0665C9.13995 11.1065 8.99329 11.2198 8.90662 11.3732L8.75329 11.6265C8.66662 11.7798 8.64662 11.9598 8.68662 12.1332C8.73329 12.3065 8.84662 12.4465 8.99995 12.5332L9.13329 12.6198C9.39995 12.7732 9.65329 13.0198 9.82662 13.3265C9.99995 13.6332 10.1 13.9732 10.1 14.3198V14.6665C10.1 15.0132 10.0133 15.3598 9.83329 15.6665C9.65995 15.9732 9.40662 16.2265 9.09995 16.3998L9.01329 16.4532C8.84662 16.5465 8.73995 16.6932 8.69329 16.8665C8.64662 17.0398 8.67329 17.2198 8.75995 17.3732L8.90662 17.6265C8.99329 17.7798 9.13995 17.8932 9.31329 17.9398C9.48662 17.9865 9.66662 17.9598 9.81995 17.8732L9.93995 17.8065C10.2133 17.6398 10.56 17.5465 10.9133 17.5465Z""
									fill=""white"" />
								<path
									d=""M14.0133 17.1668C12.54 17.1668 11.3467 15.9735 11.3467 14.5002C11.3467 13.0268 12.54 11.8335 14.0133 11.8335C15.4867 11.8335 16.68 13.0268 16.68 14.5002C16.68 15.9735 15.48 17.1668 14.0133 17.1668ZM14.0133 13.1668C13.28 13.1668 12.68 13.7668 12.68 14.5002C12.68 15.2335 13.28 15.8335 14.0133 15.8335C14.7467 15.8335 15.3467 15.2335 15.3467 14.5002C15.3467 13.7668 14.7467 13.1668 14.0133 13.1668Z""
									fill=""white"" />
							</svg>

						</div>
						<div ng-switch-when=""GdsOptimizationSchemeType"">
							<svg width=""28"" height=""29"" viewBox=""0 0 28 29"" fill=""none""
								xmlns=""http://www.w3.org/2000/svg"">
								<rect opacity=""0.9"" y=""0.5"" width=""28"" height=""28"" rx=""4"" fill=""#378CB8"" />
								<g clip-path=""url(#clip0_17741_5819)"">
									<g clip-path=""url(#clip1_17741_5819)"">
										<path fill-rule=""evenodd"" clip-rule=""evenodd""
											d=""M18.7333 15.5668C18.7333 14.1308 17.5692 12.9668 16.1333 12.9668C14.6974 12.9668 13.5333 14.1308 13.5333 15.5668C13.5333 17.0027 14.6974 18.1668 16.1333 18.1668C17.5692 18.1668 18.7333 17.0027 18.7333 15.5668ZM16.1333 12.1001C18.0479 12.1001 19.6 13.6522 19.6 15.5668C19.6 17.4814 18.0479 19.0334 16.1333 19.0334C14.2187 19.0334 12.6666 17.4814 12.6666 15.5668C12.6666 13.6522 14.2187 12.1001 16.1333 12.1001Z""
											fill=""white"" />
										<path fill-rule=""evenodd"" clip-rule=""evenodd""
											d=""M15.5088 20.1747C15.7161 20.2942 15.7874 20.5592 15.6679 20.7665C15.4023 21.2275 15.0342 21.6211 14.592 21.917C14.1499 22.2128 13.6456 22.4029 13.1181 22.4726C12.5907 22.5422 12.0544 22.4896 11.5506 22.3187C11.0468 22.1478 10.5891 21.8632 10.2129 21.4871C9.83672 21.1109 9.55216 20.6532 9.38127 20.1494C9.21");
            // Continues the second path of the `GdsOptimization` icon. This icon clips its paths
            // with `clip0_17741_5819` and `clip1_17741_5819`, which are defined in its own
            // `<defs>` further down.
            WriteLiteral(@"037 19.6456 9.15771 19.1092 9.22738 18.5818C9.29704 18.0544 9.48715 17.5501 9.78299 17.1079C10.0788 16.6658 10.4725 16.2977 10.9334 16.0321C11.1408 15.9126 11.4057 15.9838 11.5252 16.1912C11.6447 16.3985 11.5735 16.6635 11.3661 16.783C11.0204 16.9822 10.7252 17.2583 10.5033 17.5899C10.2814 17.9215 10.1388 18.2997 10.0866 18.6953C10.0343 19.0909 10.0738 19.4931 10.202 19.871C10.3302 20.2488 10.5436 20.5921 10.8257 20.8742C11.1078 21.1564 11.4511 21.3698 11.829 21.498C12.2068 21.6261 12.6091 21.6656 13.0047 21.6134C13.4002 21.5611 13.7784 21.4185 14.1101 21.1967C14.4417 20.9748 14.7178 20.6796 14.917 20.3338C15.0364 20.1265 15.3014 20.0552 15.5088 20.1747Z""
											fill=""white"" />
										<path fill-rule=""evenodd"" clip-rule=""evenodd""
											d=""M15.4834 14.4831C15.4834 14.2438 15.6774 14.0498 15.9167 14.0498L16.3501 14.0498C16.5894 14.0498 16.7834 14.2438 16.7834 14.4831L16.7834 16.2165C16.7834 16.4558 16.5894 16.6498 16.3501 16.6498C16.1107 16.6498 15.9167 16.4558 15.9167 16.2165L15.9167 14.9165C15.6774 14.9165 15.4834 14.7225 15.4834 14.4831Z""
											fill=""white"" />
										<path fill-rule=""evenodd"" clip-rule=""evenodd""
											d=""M11.8899 18.5431C11.8899 18.3037 12.0839 18.1097 12.3232 18.1097L12.7522 18.1097C12.8671 18.1097 12.9773 18.1554 13.0586 18.2366C13.1398 18.3179 13.1855 18.4281 13.1855 18.5431L13.1855 20.259C13.1855 20.4983 12.9915 20.6923 12.7522 20.6923C12.5128 20.6923 12.3188 20.4983 12.3188 20.259L12.3188 18.9764C12.0815 18.974 11.8899 18.7809 11.8899 18.54");
            // Closes the last clipped path and the `<defs>` holding the two clip rectangles. The
            // `url(#...)` references above must match these ids exactly, or the drawing is left
            // unclipped. The `GdsOrchestration` block then opens.
            WriteLiteral(@"31Z""
											fill=""white"" />
									</g>
									<path
										d=""M15.7588 7.34853L8.44855 14.6588M15.7588 7.34853L15.1453 9.65911M15.7588 7.34853L13.4482 7.96205""
										stroke=""white"" stroke-linecap=""round"" stroke-linejoin=""round"" />
								</g>
								<defs>
									<clipPath id=""clip0_17741_5819"">
										<rect width=""16"" height=""16"" fill=""white"" transform=""translate(6 6.5)"" />
									</clipPath>
									<clipPath id=""clip1_17741_5819"">
										<rect width=""10.4"" height=""10.4"" fill=""white""
											transform=""translate(19.6 12.1001) rotate(90)"" />
									</clipPath>
								</defs>
							</svg>

						</div>
						<div ng-switch-when=""GdsOrchestrationSchemeType"">
							<svg width=""28"" height=""29"" viewBox=""0 0 28 29"" fill=""none""
								xmlns=""http://www.w3.org/2000/svg"">
								<rect opacity=""0.9"" y=""0.5"" ");
            // Draws the `GdsOrchestration` icon: two arrow paths leading right and a curved
            // connector, all in white on its tile.
            WriteLiteral(@"width=""28"" height=""28"" rx=""4"" fill=""#6E68D4"" />
								<path fill-rule=""evenodd"" clip-rule=""evenodd""
									d=""M17.5287 7.36225C17.789 7.1019 18.2111 7.1019 18.4715 7.36225L21.1382 10.0289C21.3985 10.2893 21.3985 10.7114 21.1382 10.9717L18.4715 13.6384C18.2111 13.8987 17.789 13.8987 17.5287 13.6384C17.2683 13.378 17.2683 12.9559 17.5287 12.6956L19.0573 11.167H16.7334C16.0544 11.167 15.42 11.4822 15.0959 11.9916C15.0899 12.001 15.0836 12.0103 15.0772 12.0194L11.0059 17.7591C10.348 18.6638 9.3482 19.167 8.26675 19.167H7.33341C6.96522 19.167 6.66675 18.8685 6.66675 18.5003C6.66675 18.1321 6.96522 17.8337 7.33341 17.8337H8.26675C8.91748 17.8337 9.5167 17.538 9.92541 16.9779L13.9806 11.2607C14.5917 10.3134 15.6846 9.83366 16.7334 9.83366H19.0573L17.5287 8.30506C17.2683 8.04471 17.2683 7.6226 17.5287 7.36225ZM6.66675 10.5003C6.666");
            // Unlike the verbatim `@""` literals around it, this one uses a regular C# string with
            // `\"` and `\n`/`\t` escapes, but the HTML it writes has the same form. It ends the
            // orchestration icon and starts the `GdsTkt` icon, an outlined shape drawn with stroke
            // rather than fill.
            WriteLiteral("75 10.1321 6.96522 9.83366 7.33341 9.83366H8.60008C9.86225 9.83366 11.0124 10.5836 11.5871 11.6509C11.7616 11.9751 11.6403 12.3794 11.3161 12.554C10.992 12.7285 10.5877 12.6072 10.4131 12.2831C10.0545 11.617 9.33791 11.167 8.60008 11.167H7.33341C6.96522 11.167 6.66675 10.8685 6.66675 10.5003ZM17.5287 15.3623C17.789 15.1019 18.2111 15.1019 18.4715 15.3623L21.1382 18.0289C21.3985 18.2893 21.3985 18.7114 21.1382 18.9717L18.4715 21.6384C18.2111 21.8987 17.789 21.8987 17.5287 21.6384C17.2683 21.378 17.2683 20.9559 17.5287 20.6956L19.0573 19.167H16.7334C15.6431 19.167 14.5623 18.5875 13.971 17.6582L13.9681 17.6537L13.6347 17.1203C13.4396 16.8081 13.5345 16.3968 13.8467 16.2017C14.159 16.0065 14.5703 16.1014 14.7654 16.4137L15.0972 16.9445C15.4396 17.4808 16.0912 17.8337 16.7334 17.8337H19.0573L17.5287 16.3051C17.2683 16.0447 17.2683 15.6226 17.5287 15.3623Z\"\n\t\t\t\t\t\t\t\t\t\tfill=\"white\" />\n\t\t\t\t\t\t\t\t</svg>\n\n\t\t\t\t\t\t\t</div>\n\t\t\t\t\t\t\t<div ng-switch-when=\"GdsTktSchemeType\"><svg width=\"28\" height=\"29\" viewBox=\"0 0 28 29\"\n\t\t\t\t\t\t\t\t\tfill=\"none\" xmlns=\"http://www.w3.org/2000/svg\">\n\t\t\t\t\t\t\t\t\t<rect opacity=\"0.9\" y=\"0.5\" width=\"28\" height=\"28\" rx=\"4\" fill=\"#3AA172\" />\n\t\t\t\t\t\t\t\t\t<path\n\t\t\t\t\t\t\t\t\t\td=\"M14.3908 8.22416C14.1408 7.9741 13.8018 7.83357 13.4482 7.8335H8.66683C8.31321 7.8335 7.97407 7.97397 7.72402 8.22402C7.47397 8.47407 7.3335 8.81321 7.3335 9.16683V13.9482C7.33357 14.3018 7.4741 14.6408 7.72416 14.8908L13.5268 20.6935C13.8298 20.9946 14.2397 21.1636 14.6668 21.1636C15.094 21.1636 15.5038 20.9946 15.8068 20.6935L20.1935 16.30");
            WriteLiteral(@"68C20.4946 16.0038 20.6636 15.594 20.6636 15.1668C20.6636 14.7397 20.4946 14.3298 20.1935 14.0268L14.3908 8.22416Z""
									stroke=""white"" stroke-width=""1.6"" stroke-linecap=""round""
									stroke-linejoin=""round"" />
								<path
									d=""M10.9998 11.8332C11.1839 11.8332 11.3332 11.6839 11.3332 11.4998C11.3332 11.3157 11.1839 11.1665 10.9998 11.1665C10.8157 11.1665 10.6665 11.3157 10.6665 11.4998C10.6665 11.6839 10.8157 11.8332 10.9998 11.8332Z""
									fill=""white"" stroke=""white"" stroke-width=""1.6"" stroke-linecap=""round""
									stroke-linejoin=""round"" />
							</svg>
						</div>
						<div ng-switch-when=""NonGdsSchemeType""><svg width=""28"" height=""29"" viewBox=""0 0 28 29""
								fill=""none"" xmlns=""http://www.w3.org/2000/svg"">
								<rect opacity=""0.9"" y=""0.5"" width=""28"" height=""28"" rx=""4"" fill=""#3AA1");
            // Finishes the `NonGds` tile colour ("#3AA1" + "72" gives "#3AA172") and repeats the
            // `GdsTkt` path data. As a result, `GdsTkt` and `NonGds` schemes render the same
            // drawing on the same colour.
            WriteLiteral(@"72"" />
								<path
									d=""M14.3908 8.22416C14.1408 7.9741 13.8018 7.83357 13.4482 7.8335H8.66683C8.31321 7.8335 7.97407 7.97397 7.72402 8.22402C7.47397 8.47407 7.3335 8.81321 7.3335 9.16683V13.9482C7.33357 14.3018 7.4741 14.6408 7.72416 14.8908L13.5268 20.6935C13.8298 20.9946 14.2397 21.1636 14.6668 21.1636C15.094 21.1636 15.5038 20.9946 15.8068 20.6935L20.1935 16.3068C20.4946 16.0038 20.6636 15.594 20.6636 15.1668C20.6636 14.7397 20.4946 14.3298 20.1935 14.0268L14.3908 8.22416Z""
									stroke=""white"" stroke-width=""1.6"" stroke-linecap=""round""
									stroke-linejoin=""round"" />
								<path
									d=""M10.9998 11.8332C11.1839 11.8332 11.3332 11.6839 11.3332 11.4998C11.3332 11.3157 11.1839 11.1665 10.9998 11.1665C10.8157 11.1665 10.6665 11.3157 10.6665 11.4998C10.6665 11.6839 10.8157 11.8332 10.9998 11.8332Z""
									fill=""white"" stroke=""white"" stroke-width=""1.6"" stroke-linecap=""round""
									strok");
            // After the `Backoffice` icon, a small pencil badge is placed at the icon's lower
            // right. Next to it come the `schemeName` text and a settings icon that calls
            // `edit()`. The "Last updated" line appears only while `lastSaved` is truthy.
            WriteLiteral(@"e-linejoin=""round"" />
							</svg>
						</div>
						<div ng-switch-when=""BackofficeSchemeType"">
							<svg width=""28"" height=""29"" viewBox=""0 0 28 29"" fill=""none""
								xmlns=""http://www.w3.org/2000/svg"">
								<rect opacity=""0.9"" y=""0.5"" width=""28"" height=""28"" rx=""4"" fill=""#C4A341"" />
								<path fill-rule=""evenodd"" clip-rule=""evenodd""
									d=""M10.5286 7.6951C10.8222 7.40154 11.2498 7.1665 11.7333 7.1665H16.3333C16.5101 7.1665 16.6797 7.23674 16.8047 7.36177L19.8047 10.3618C19.9298 10.4868 20 10.6564 20 10.8332V17.4332C20 17.9167 19.765 18.3443 19.4714 18.6379C19.1778 18.9315 18.7502 19.1665 18.2667 19.1665H11.7333C11.2498 19.1665 10.8222 18.9315 10.5286 18.6379C10.235 18.3443 10 17.9167 10 17.4332V8.89984C10 8.41635 10.235 7.98866 10.5286 7.6951ZM11.7333 8.49984C11.6835 8.49984 11.5778 8.53147 11.4714 8.63791C11.365 8.74434 11.3333 8.84999 11.333");
            WriteLiteral(@"3 8.89984V17.4332C11.3333 17.483 11.365 17.5887 11.4714 17.6951C11.5778 17.8015 11.6835 17.8332 11.7333 17.8332H18.2667C18.3165 17.8332 18.4222 17.8015 18.5286 17.6951C18.635 17.5887 18.6667 17.483 18.6667 17.4332V11.1093L16.0572 8.49984H11.7333Z""
									fill=""white"" />
								<path fill-rule=""evenodd"" clip-rule=""evenodd""
									d=""M8.00004 10.8999C8.36823 10.8999 8.66671 11.1984 8.66671 11.5666V20.0999C8.66671 20.1497 8.69834 20.2554 8.80478 20.3618C8.91121 20.4683 9.01686 20.4999 9.06671 20.4999H15.6C15.9682 20.4999 16.2667 20.7984 16.2667 21.1666C16.2667 21.5348 15.9682 21.8332 15.6 21.8332H9.06671C8.58322 21.8332 8.15553 21.5982 7.86197 21.3046C7.56841 21.0111 7.33337 20.5834 7.33337 20.0999V11.5666C7.33337 11.1984 7.63185 10.8999 8.00004 10.8999Z""
									fill=""white"" />
								<path fill-rule=""evenodd"" clip-rule=""evenodd""
									d");
            WriteLiteral(@"=""M16 7.1665C16.3682 7.1665 16.6667 7.46498 16.6667 7.83317V10.4998H19.3334C19.7016 10.4998 20 10.7983 20 11.1665C20 11.5347 19.7016 11.8332 19.3334 11.8332H16C15.6319 11.8332 15.3334 11.5347 15.3334 11.1665V7.83317C15.3334 7.46498 15.6319 7.1665 16 7.1665Z""
									fill=""white"" />
							</svg>
						</div>

					</div>

					<div class=""absolute -right-1 -bottom-1"">

						<div class=""grid size-3.5 place-items-center rounded-full border border-slate-300 bg-white"">
							<i class=""icon-pencil !text-[8px] text-slate-500""></i>
						</div>

					</div>
				</div>
				<div class=""font-medium text-base"">{{schemeName}}</div>
				<i class=""icon-settings text-slate-500"" ng-click=""edit()""></i>
			</div>
			<div class=""text-sm text-slate-500 cursor-help"" tooltip-class=""new-tooltip"" ng-show=""lastSaved""
				uib-tooltip-html=""getCreatedToo");
            // The last-saved time goes through the `tgDateTime` filter into `ng-bind-html`, so the
            // filter's output is inserted as HTML rather than text. History shows only when
            // `historyExists`. Check and Save use the strict test `versionState === 'Draft'` and
            // stay hidden for any other state; their tooltips show Ctrl+K and Ctrl+S.
            WriteLiteral(@"ltip()"" tooltip-placement=""bottom-left"">
				Last updated <span class=""[&>span]:text-slate-500 [&>span]:text-sm""
					ng-bind-html=""schemeInfo.lastVersionLastSaved | tgDateTime""></span> by
				{{schemeInfo.lastVersionLastSavedBy}}
			</div>
		</div>
		<div>
			<div class=""flex justify-end items-center gap-2"">
				<md-button ng-click=""showHistory()"" ng-show=""historyExists"" class=""md-icon-button""
					tooltip-append-to-body=""false"" tooltip-placement=""bottom"" uib-tooltip='Show history'><i
						class=""icon-clock""></i></md-button>
				<md-button class=""md-icon-button"" ng-show=""versionState === 'Draft'"" data-shortcut=""check""
					ng-click=""check()"" tooltip-append-to-body=""false"" tooltip-placement=""bottom""
					uib-tooltip-html=""'<div class=text-center>Check</div> <div class=kbd-shortcut><span class=kbd>Ctrl</span>&nbsp;+&nbsp;<span class=kbd>K</span></div>'"">
					<i class=""icon-file-check");
            // The Save button calls `save()`; its `data-shortcut` name matches the Ctrl+S label in
            // its tooltip. The overflow menu opens through `$mdMenu.open()` and starts with "Save
            // to file", which calls `saveAs()`.
            WriteLiteral(@" text-emerald-600""></i></md-button>
				<md-button class=""md-icon-button"" ng-show=""versionState === 'Draft'"" data-shortcut=""save""
					ng-click=""save()"" tooltip-append-to-body=""false"" tooltip-placement=""bottom""
					uib-tooltip-html=""'<div class=text-center>Save</div> <div class=kbd-shortcut><span class=kbd>Ctrl</span>&nbsp;+&nbsp;<span class=kbd>S</span></div>'"">
					<i class=""uil icon-save""></i></md-button>
				<md-menu md-position-mode=""target-right bottom"">
					<md-button aria-label=""Open menu"" class=""md-icon-button"" tooltip-append-to-body=""false""
						tooltip-placement=""bottom"" uib-tooltip=""More"" ng-click=""$mdMenu.open()"">
						<i class=""uil icon-more-horizontal""></i>
					</md-button>
					<md-menu-content>
						<md-menu-item class=""md-dense"">
							<md-button ng-click=""saveAs()"">
								<i class=""mr-10 icon-download""></i>
								Save to file
							</md-button>
						</md-menu-item>
						");
            // "Show last check result" is shown only when `showShowLastCheckResult()` returns
            // truthy. The keyboard-shortcuts item opens the side panel, and its tooltip lists Alt
            // with the left and right arrows to open and close it.
            WriteLiteral(@"<md-menu-item class=""md-dense"" ng-show=""showShowLastCheckResult()"">
							<md-button ng-click=""showLastCheckResult()"">
								<i class=""mr-10 uil icon-shield-check""></i>
								Show last check result
							</md-button>
						</md-menu-item>
						<md-menu-item class=""md-dense"">
							<md-button ng-click=""openShortcuts()"" uib-tooltip-html=""'
								  <div class=kbd-shortcut><span class=mr-5>Open</span><span class=kbd>Alt</span>&nbsp;+&nbsp;<span class=kbd>⇦</span></div>
								  <div class=kbd-shortcut><span class=mr-5>Close</span><span class=kbd>Alt</span>&nbsp;+&nbsp;<span class=kbd>⇨</span></div>
								 '"">
								<i class=""mr-10 uil icon-keyboard""></i>
								Keyboard shortcuts
							</md-button>
						</md-menu-item>
						<md-menu-item class=""md-dense"">
							<md-button ng-click=""deleteDraft()"">
								<i class=""mr-10 uil icon-trash-");
            // "Delete draft" calls `deleteDraft()` without any `ng-show`, and "Activate scheme"
            // likewise has none. Unlike Check and Save, both stay visible whatever `versionState`
            // holds. The toolbox toggle flips `hideToolbox`: while it is true the panel slides off
            // with `-translate-x-full` and the chevron loses its `open` class.
            WriteLiteral(@"2""></i>
								Delete draft
							</md-button>
						</md-menu-item>
					</md-menu-content>
				</md-menu>
				<button class=""md-new-button md-contained"" data-shortcut=""activate"" ng-click=""activate()""
					tooltip-append-to-body=""false"" tooltip-placement=""bottom""
					uib-tooltip-html=""'<div class=text-center>Activate</div></div>'"">
					Activate scheme</button>
			</div>
		</div>
	</div>
	</div>
	<div class=""block-content no-visible no-animate"">
		<button type=""button"" class=""clear toolbox-sign"" ng-class=""{'open': !hideToolbox}"" ng-click=""toggleToolbox()"">
			<span class=""toolbox-sign__btn"">
				<i class=""uil icon-chevrons-right""></i>
			</span>
		</button>
		<div id=""toolbox"" class=""toolbox bg-white transition-transform !duration-300 ease-in-out""
			ng-class=""{'-translate-x-full': hideToolbox}"">
			<div id=""toolbox_paper"" class=""toolbox-paper overflow-y-au");
            // The toolbox scroll area is 130px shorter than the viewport, so at a 900px-high
            // window it is 770px tall. The "Show all groups" switch binds `showAllGroups` and
            // calls `toggleShowGroups()` on change. `#paper` is the empty diagram surface, with
            // mouse-wheel events passed to `onMouseWheel`.
            WriteLiteral(@"to h-[calc(100vh-130px)]"">
				<div class='ml-1 min-h-10' id='toggleUnavailable'>
					<md-switch ng-change=""toggleShowGroups()"" ng-model=""showAllGroups"">Show all groups</md-switch>
				</div>
			</div>
		</div>
		<div id=""paper"" class=""sheet"" style=""overflow:hidden"" ng-mouse-wheel=""onMouseWheel($event, delta)""
			ng-lost-tooltips=""true""></div>
		<scheme-controls diagram=""diagram"" eve=""eve"" />
	</div>
	<md-sidenav md-component-id=""keyboardShortcut"" class=""md-sidenav-right keyboardShortcutBar"">
		<md-toolbar>
			<div class=""md-toolbar-tools"">
				<div>Keyboard Shortcuts</div>
				<span class=""flex-1""></span>
				<md-button aria-label=""close"" class=""md-icon-button md-mini"" ng-click=""closeShortcuts($index)"">
					<i class=""uil icon-x text-color-white""></i>
				</md-button>
			</div>
		</md-toolbar>
		<md-list>
			<md-list-item ng-repeat=""shortcut in shor");
            // Each shortcut row lists its keys joined by " + ", which `!$last` leaves out after
            // the final key. For keys `['Ctrl','S']` the row reads "Ctrl + S". Keys go through
            // `ng-bind-html`, so they may carry HTML such as arrow characters. The assistant panel
            // gets three bound callbacks for context, answers and actions.
            WriteLiteral(@"tcuts"">
				<p class=""pr-2 nowrap"">{{shortcut.name}}</p>
				<div class=""flex justify-end items-center nowrap"">
					<div class=""flex justify-end items-center nowrap"" ng-repeat=""key in shortcut.keys"">
						<span ng-bind-html=""key"" class=""kbd""></span><span ng-show=""!$last"">&nbsp;+&nbsp;</span>
					</div>
				</div>
				<md-divider></md-divider>
			</md-list-item>
		</md-list>
	</md-sidenav>
	<md-sidenav md-component-id=""assistant"" class=""md-sidenav-right assistant-sidebar"" md-disable-backdrop>
		<assistant-panel get-context=""getContext()"" on-process-answer=""onProcessAnswer(answer, agentType, answerData)"" on-action=""onAssistantAction(action, target)""></assistant-panel>
	</md-sidenav>
</div>

<script type=""text/javascript"">
	function getSchemeId() { return """);
#nullable restore
#line (245,35)-(245,41) 41 "H:\src\tokentransfer.mibenor\EVDEFEN.Web.TravelAdmin\Views\Scheme\VersionEdit.cshtml"
// Writes the same HTML-encoded model a second time, inside a global `getSchemeId` function, so
// scripts outside the Angular scope can read the value passed to `init`. A null model makes the
// function return an empty string.
Write(Model);

#line default
#line hidden
#nullable disable
            // Closes the `getSchemeId` function body and its script tag, ending the body output.
            // Nothing is written after this line, so the layout receives the body exactly as built
            // above.
            WriteLiteral("\"; }\n</script>\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Properties marked `RazorInject` are filled from dependency injection after the page
        /// object is created and before `ExecuteAsync` runs. The `default!` initialisers only
        /// silence nullability warnings until then; they hold no usable value.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// `Url` is the helper that both `Url.Schemes(null)` and `Url.Content` in the body rely on,
        /// so this property must be injected before the page executes.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// `Html` is typed to the page's `string` model, matching the `RazorPage&lt;string&gt;`
        /// base class. It is not called anywhere in this page's body.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<
#nullable restore
string
#nullable disable
        > Html { get; private set; } = default!;
        #nullable disable
    }
}
#pragma warning restore 1591
