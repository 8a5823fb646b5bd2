/*
 * Renders the Unused Tickets administration page as HTML. ExecuteAsync sets the shared layout and
 * title, defines a Header section that loads the Google Maps script with a key from AppSettings,
 * and then writes the AngularJS markup that the AdministrationUnusedTickets controller drives in
 * the browser. Nearly all of the markup is fixed text. The server fills in only the GDS dropdown
 * options from GdsBackendBase.PossibleGdsTypes, the Maps key, and URLs from IUrlHelper extension
 * methods. The options pass through OptionTagHelper inside paired Begin and End scope calls, and
 * the injected helper properties must be set before ExecuteAsync runs.
 */
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.Razor;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Web.Admin.Extensions;
    #nullable restore
#line 1 "/Views/UnusedTickets/Index.cshtml"
using System.Linq;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 2 "/Views/UnusedTickets/Index.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 3 "/Views/UnusedTickets/Index.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 4 "/Views/UnusedTickets/Index.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 5 "/Views/UnusedTickets/Index.cshtml"
using EVDEFEN.Web.Admin.Code;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 6 "/Views/UnusedTickets/Index.cshtml"
using EVDEFEN.Web.Admin.Models;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 7 "/Views/UnusedTickets/Index.cshtml"

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 8 "/Views/UnusedTickets/Index.cshtml"
using EVDEFEN.Web.Admin.Models.Administration;

#line default
#line hidden
    #nullable disable
#nullable restore
    // The two checksum attributes tie the class to the SHA-256 hashes of the view and its
    // _ViewImports file, so the runtime can tell when either source has changed.
    // CreateNewOnMetadataUpdate makes a hot-reload edit produce a new type rather than patch this
    // one in place.
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksum(@"Sha256", @"35d147d75a3ca97a6710a9c6526464cdd93261da869e4e813191e11b9f27f104", @"/Views/UnusedTickets/Index.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksum(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadata(@"Identifier", @"/Views/UnusedTickets/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_UnusedTickets_Index : Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// A single static instance shared by every render, reused for the value attribute of the
        /// "All" option in the GDS dropdown and written in double quotes.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0649
        /// <summary>
        /// Holds the context of the tag helper element being rendered right now. Each Begin and End
        /// call on the scope manager reassigns it, so after an End it points back at the enclosing
        /// element, or at none.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        #pragma warning restore 0649
        /// <summary>
        /// Receives the text captured between BeginWriteTagHelperAttribute and
        /// EndWriteTagHelperAttribute, and is then copied into the option helper's Value.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Replaced with a fresh helper from CreateTagHelper for every option element, so no value
        /// carries over from one option to the next.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        /// <summary>
        /// Runs the helpers registered on an execution context; one instance serves every element
        /// on the page.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Builds the scope manager on first use and hands it the page's StartTagHelperWritingScope
        /// and EndTagHelperWritingScope. This lets child content written inside an element go into
        /// that element's own buffer instead of straight into the response.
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
        /// These helper properties are filled in by the framework when the page is activated. Url
        /// is read later to build the carrier link and the popover template addresses, so
        /// ExecuteAsync fails if it runs before injection.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Typed to dynamic to match the dynamic model declared by RazorPage&lt;dynamic&gt;; this
        /// page never reads a model.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
        #nullable restore
        /// <summary>
        /// Writes the whole page in document order. It first sets the layout and title, then
        /// registers the Header section, then writes the body markup, adding server-side values
        /// only for the GDS options and a few attribute values. The body is written here but placed
        /// by the layout, which also decides where the Header section goes.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
#nullable restore
#line 10 "/Views/UnusedTickets/Index.cshtml"
  
	// Must be set before the body finishes, because the layout chosen here renders the body and
	// the Header section around it.
	Layout = "~/Views/Shared/_Layout.cshtml";
	// ViewBag is shared with the layout through view data, so the layout can read this title.
	ViewBag.Title = "Unused Tickets";

#line default
#line hidden
#nullable disable
            // The delegate runs only when the layout renders the "Header" section. If the layout
            // neither renders nor ignores the section, Razor reports an error when the page
            // completes.
            DefineSection("Header", async() => {
                // Defines window.gmapsCallback as a no-op before the async, deferred Maps script
                // can load. The script's callback parameter names this function, so it has to
                // exist by the time the script calls it.
                WriteLiteral("\n\t<script>\n\t\twindow.gmapsCallback = () => false;\n\t</script>\n\t<script async defer");
                // Opens the src attribute. Its value is assembled from the fixed base address, the
                // key, and the callback parameter, written in that order.
                BeginWriteAttribute("src", " src=\"", 223, "\"", 336, 3);
                WriteAttributeValue("", 229, "https://maps.google.com/maps/api/js?loading=async&key=", 229, 54, true);
#nullable restore
#line 19 "/Views/UnusedTickets/Index.cshtml"
// The key is fetched at render time on every request. Because the isLiteral flag is false, the
// value is HTML-encoded before it is placed in the attribute.
WriteAttributeValue("", 283, AppSettings.GetGoogleApiKey(), 283, 30, false);

#line default
#line hidden
#nullable disable
                // The callback name must match the function defined in the inline script just
                // above, or the Maps script calls a function that does not exist.
                WriteAttributeValue("", 313, "&callback=gmapsCallback", 313, 23, true);
                // Writes the closing quote of src. The next literal then closes the script tag.
                EndWriteAttribute();
                WriteLiteral("></script>\n");
            }
            );
            // The filter chips shown once filters.Enabled is true. Each chip is tied to one filter
            // field and calls delFilter, delTagFilter or delStatusFilter with that field's key to
            // clear it. The bodies of the tag and coupon-status chips repeat over the tags and
            // couponStatuses lists.
            WriteLiteral(@"<div class=""adut-container ng-cloak mb-2"" ng-controller=""AdministrationUnusedTickets"" ng-init=""init()"">
	<div class=""block-filter"">
		<div class=""block-filter__search"">
		</div>
		<div class=""filter-list"" ng-if=""filters.Enabled"">
			<ul>
				<li ng-show=""filters.Status == 'All'"">
					All tickets
					<svg ng-click='delFilter(""ShowAll"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""filters.Status == 'Inactive' && filters.ShowRefunded"">
					Refunded tickets
					<svg ng-click='delFilter(""ShowRefunded"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""filters.Status == 'Inactive' && filters.ShowHidden"">
					Hidden tickets
					<svg ng-click='delFilter(""ShowHidden"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""filters.Status == 'Inactive' && filters.ShowNonProcessed"">
					Non-processed tickets
					<svg ng-click='delFilter(""ShowNonProcessed"")'>
	");
            // The markup is written in fixed-size chunks that split inside words, such as
            // "filters.Pe" followed by "riodTimeLimit". The chunks must stay in this order and be
            // edited together, or the HTML breaks.
            WriteLiteral(@"					<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""filters.Status == 'Invalid'"">
					Invalid tickets
					<svg ng-click='delFilter(""ShowInvalid"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""!!filters.PCCList"">
					Filtered by PCC
					<svg ng-click='delFilter(""PCCList"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""!!filters.CarrierList"">
					Filtered by carriers
					<svg ng-click='delFilter(""CarrierList"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""!!filters.Farebasis"">
					Filtered by farebasis
					<svg ng-click='delFilter(""Farebasis"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""!!filters.FOP"">
					FOP containing ""{{filters.FOP}}""
					<svg ng-click='delFilter(""FOP"")'>
						<use xlink:href=""/content/img/icons.svg#remove"">");
            // The FOP chip quotes the search text, while the Comment chip takes its label from
            // getCommentFilterTitle() in the controller.
            WriteLiteral(@"</use>
					</svg>
				</li>
				<li ng-show=""!!filters.Comment"">
					{{getCommentFilterTitle()}}
					<svg ng-click='delFilter(""Comment"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-repeat=""tag in tags | orderBy:'Name'"" ng-if=""filters.TagIdList.indexOf(tag.Id) >= 0"">
					{{tag.Name}}
					<svg ng-click='delTagFilter(tag.Id)'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""filters.NonTagged"">
					Show non-tagged tickets only
					<svg ng-click='delTagFilter(""NonTagged"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-repeat=""status in couponStatuses | orderBy:'Text'"" ng-if=""filters.CouponStatusList.indexOf(status.Value) >= 0"">
					<span ng-bind-html=""status.Text""></span>
					<svg ng-click='delStatusFilter(status.Value)'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
				<li ng-show=""filters.PeriodType!='None' && filters.Pe");
            // The period chip appears only when a period type is chosen and its time limit is not
            // 'All'. Its label comes from periodTimeLimitFilterLabel.
            WriteLiteral(@"riodTimeLimit.type!='All'"">
					{{periodTimeLimitFilterLabel(filters.PeriodType, filters.PeriodTimeLimit)}}
					<svg ng-click='delFilter(""periodTimeLimit"")'>
						<use xlink:href=""/content/img/icons.svg#remove""></use>
					</svg>
				</li>
			</ul>
		</div>
		<div class=""flex justify-end gap-3 items-center"">
			<div class=""filter-group"" uib-tooltip=""Filter"">
				<md-button type=""button"" aria-label=""filter"" class=""md-icon-button"" ng-click=""changeFilters()"" ng-disabled=""isFiltersDisabled"">
					<i class=""uil icon-filter""></i>
				</md-button>
				<md-menu md-position-mode=""target-right target"">
					<md-button aria-label=""menu"" class=""md-icon-button"" aria-label=""filter"" ng-click=""$mdMenu.open()"" ng-disabled=""isFiltersDisabled"">
						<i class=""uil icon-chevron-down""></i>
					</md-button>
					<md-menu-content class=""md-dense"">
						<md-menu-item>
							<md-button ng-click=""toggleThreeStateFilter('ShowRefunded')"">
								<i class=""uil icon-eye mr-10""></i>
								Refunded
								<i class=""uil icon-check ");
            // Each menu entry calls toggleThreeStateFilter with one flag. Its check mark is
            // visible only while filters.Status is 'Inactive' and that flag is set, which matches
            // the chip conditions above.
            WriteLiteral(@"ml-5"" ng-style=""{opacity: filters.Status == 'Inactive' && filters.ShowRefunded ? 1 : 0}""></i>
							</md-button>
						</md-menu-item>
						<md-menu-item>
							<md-button ng-click=""toggleThreeStateFilter('ShowHidden')"">
								<i class=""uil icon-eye mr-10""></i>
								Hidden
								<i class=""uil icon-check ml-5"" ng-style=""{opacity: filters.Status == 'Inactive' && filters.ShowHidden ? 1 : 0}""></i>
							</md-button>
						</md-menu-item>
						<md-menu-item>
							<md-button ng-click=""toggleThreeStateFilter('ShowNonProcessed')"">
								<i class=""uil icon-eye mr-10""></i>
								Non-processed
								<i class=""uil icon-check ml-5"" ng-style=""{opacity: filters.Status == 'Inactive' && filters.ShowNonProcessed ? 1 : 0}""></i>
							</md-button>
						</md-menu-item>
					</md-menu-content>
				</md-menu>
			</div>
			<md-button aria-label=""export"" ng-click=""export()"" uib-tooltip=""Export to Excel"" class=""md-icon-button"">
				<i class=""uil icon-upload""></i>
			</md-button>
			<md-button aria-label=""settings");
            // The settings button stays disabled until the controller has loaded settings. The bar
            // that follows slides into view once selectedTicketCount is above zero.
            WriteLiteral(@""" ng-click=""changeSettings()"" class=""md-icon-button"" ng-disabled=""!settings"" uib-tooltip=""Personal settings"">
				<i class=""uil icon-wrench""></i>
			</md-button>
		</div>
	</div>
	<div class=""bg-white shadow-lg transition-transform fixed -translate-y-20 left-0 top-0 w-full py-2.5 px-6 z-[100]"" ng-class=""{'translate-y-0': selectedTicketCount > 0}"">
		<div class=""flex justify-between items-center"">
			<div class=""flex items-center gap-4"">
				<div ng-show=""isPossibleHide || isPossibleUnhide"" uib-tooltip=""Unable to apply because both hidden and unhidden tickets are selected"" tooltip-enable=""isPossibleHide && isPossibleUnhide"">
					<md-button class=""md-new-button md-outlined md-small"" ng-disabled=""isPossibleHide && isPossibleUnhide"" ng-click=""setStatus('Hidden', isPossibleHide)"">{{isPossibleHide ? ""Hide"" : ""Unhide""}}</md-button>
				</div>
				<div ng-show=""isPossibleProcessed || isPossibleUnprocessed"" uib-tooltip=""Unable to apply because both non-refunded and refunded tickets are selected"" tooltip-enable=""isPos");
            // A bulk action is offered only when the selection is all of one kind. If both hidden
            // and unhidden tickets are selected, or both refunded and non-refunded, the button is
            // disabled and the tooltip explains why. For example, isPossibleHide true and
            // isPossibleUnhide false shows an enabled "Hide" button.
            WriteLiteral(@"sibleProcessed && isPossibleUnprocessed"">
					<md-button class=""md-new-button md-outlined md-small"" ng-disabled=""isPossibleProcessed && isPossibleUnprocessed"" ng-click=""setStatus('Processed', isPossibleProcessed)"">Mark as {{isPossibleProcessed ? ""refunded"" : ""non-refunded""}}</md-button>
				</div>
				<md-button class=""md-new-button md-outlined md-small"" ng-if=""tags.length"" ng-click=""changeTags()"">Set tags</md-button>
			</div>
			<div>
				<span class=""header-notes"" ng-if=""selectedTicketCount == 1"">1 unused ticket is selected</span>
				<span class=""header-notes"" ng-if=""selectedTicketCount > 1"">{{selectedTicketCount}} unused tickets are selected</span>
				<span class=""header-notes"" style=""color: #337ab7;"">(<a class=""cursor-pointer"" ng-click=""clearAll()"">clear</a>)</span>
			</div>
		</div>
	</div>
	<div>
		<div
			class=""sticky left-0 top-[46px] z-[1] h-5 w-full translate-y-[13px] bg-gray-50""
		></div>
		<table class=""newest-table ticket-table"">
			<thead>
				<tr>
					<th class=""no-sort"" uib-tooltip=""{{s");
            // The select-all box is shown only when totalItems is above one. Each header passes
            // its column key to changeSorting, and sortOrderIcon picks the arrow class for that
            // column.
            WriteLiteral(@"electAllTooltip}}"">
						<input type=""checkbox"" class=""h-4 w-4"" id=""cbSelectAll"" ng-show=""totalItems > 1"" ng-change=""selectAll(isChecked)"" ng-model=""isChecked""></input>
					</th>
					<th ng-click=""changeSorting('LoadDate')"" ng-class=""sortOrderIcon('LoadDate')"">Loaded</th>
					<th ng-class=""sortOrderIcon('GDS')"" ng-click=""changeSorting('Gds')"">GDS</th>
					<th ng-class=""sortOrderIcon('OfficeID')"" ng-click=""changeSorting('OfficeID')"">PCC</th>
					<th ng-class=""sortOrderIcon('PNR')"" ng-click=""changeSorting('PNR')"">PNR</th>
					<th ng-class=""sortOrderIcon('Carrier')"" ng-click=""changeSorting('Carrier')"">Carrier</th>
					<th ng-class=""sortOrderIcon('TicketNumber')"" ng-click=""changeSorting('TicketNumber')"">Number</th>
					<th ng-class=""sortOrderIcon('TicketIssuedDate')"" ng-click=""changeSorting('TicketIssuedDate')"">Issue date</th>
					<th ng-class=""sortOrderIcon('Departure')"" ng-click=""changeSorting('Departure')"">Departure</th>
					<th ng-class=""sortOrderIcon('CompletionDate')"" ng-click=""changeSorting('Com");
            WriteLiteral(@"pletionDate')"">Completion</th>
					<th ng-click=""changeSorting('OpenSegments')"" ng-class=""sortOrderIcon('OpenSegments')"">
						Segments
							<i class=""uil icon-alert-circle ml-1"" uib-tooltip-html=""'Use &quot;{open segment count}/{total segment count}&quot;&lt;br&gt;format to filter tickets. Use &quot;*&quot; as any segment count.&lt;br&gt;Examples: &quot;1/2&quot;, &quot;2/*&quot;.'""></i>
					</th>
					<th class=""no-sort text-right"">Details</th>
				</tr>
			</thead>
			<tbody>
			<tr ng-show=""totalItems === 0"">
				<td colspan=""5"" class=""italic text-gray-600"">
					No tickets were found
				</td>
			</tr>
			<tr class=""search"">
				<td class=""srch-selected""></td>
				<td class=""srch-loaded""></td>
				<td class=""srch-gds"">
					<select name=""gds"" class=""md-new-select md-xs"" ng-model=""search.gds"" ng-change=""refreshData()"" ng-remove-empty-option=""search.gds"">
");
#nullable restore
#line 133 "/Views/UnusedTickets/Index.cshtml"
                         // The "All" option is emitted only when there is more than one GDS type.
                         // With exactly one type, the dropdown lists just that type.
                         if (GdsBackendBase.PossibleGdsTypes.Length > 1)
						{

#line default
#line hidden
#nullable disable
                WriteLiteral("\t\t\t\t\t\t");
                // Opens an option element scope. The text id names this element, and the delegate
                // supplies "All" as its content when the helper has not set content itself.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "35d147d75a3ca97a6710a9c6526464cdd93261da869e4e813191e11b9f27f10419649", async() => {
                    WriteLiteral("All");
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // Gives the helper the same value that the element's static attribute carries.
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                // Runs the option helper, then fills in the child content only if the helper left
                // it unchanged, and writes the finished element.
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                // Closes the scope opened by Begin and restores the outer context. Every Begin
                // must be matched by exactly one End.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                }
                WriteLiteral("\t\t\t\t\t\t}\n");
#nullable restore
#line 135 "/Views/UnusedTickets/Index.cshtml"
						// Options follow the string form of each GDS value, using the default
						// culture-aware string comparison. For example, values whose text forms
						// are "Beta" and "Alpha" render as Alpha, then Beta.
						foreach (var gds in GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()))
					{

#line default
#line hidden
#nullable disable
                WriteLiteral("\t\t\t\t\t\t");
                // The content delegate writes gds through Write, so the visible option text is
                // HTML-encoded.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "35d147d75a3ca97a6710a9c6526464cdd93261da869e4e813191e11b9f27f10421302", async() => {
#nullable restore
#line 137 "/Views/UnusedTickets/Index.cshtml"
						Write(gds);

#line default
#line hidden
#nullable disable
                }
                );
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
                // Captures gds as text into a buffer instead of the response. The buffered string
                // becomes the option's value, so the value and the visible text both come from the
                // GDS value's text form.
                BeginWriteTagHelperAttribute();
#nullable restore
#line 137 "/Views/UnusedTickets/Index.cshtml"
                   WriteLiteral(gds);

#line default
#line hidden
#nullable disable
                __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
                __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
                // Records the captured value as a double-quoted value attribute on the output
                // element.
                __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                // Ends each option with a newline so the options stay on separate lines of the
                // HTML.
                WriteLiteral("\n");
#nullable restore
#line 138 "/Views/UnusedTickets/Index.cshtml"
					}

#line default
#line hidden
#nullable disable
                // The maxlength limits on the text inputs cap what the browser accepts, for
                // example 6 characters for a PNR. Pressing Enter calls refreshData. The carrier
                // and segment fields also run validateSearch on blur and show has-error while the
                // controller flags them as invalid.
                WriteLiteral(@"					</select>
				</td>
				<td class=""srch-pcc""><input type=""text"" name=""pcc"" class=""md-new-input md-xs upper-case"" maxlength=""20"" ng-model=""search.pcc"" ng-enter=""refreshData()"" /></td>
				<td class=""srch-pnr""><input type=""text"" name=""pnr"" class=""md-new-input md-xs upper-case"" maxlength=""6"" ng-model=""search.pnr"" ng-enter=""refreshData()"" /></td>
				<td class=""srch-carrier""><input type=""text"" name=""carrier"" class=""md-new-input md-xs upper-case"" maxlength=""50"" ng-model=""search.carrier"" ng-enter=""refreshData()"" ng-blur=""validateSearch()"" ng-class=""{'has-error': invalidCarrierSearch}"" /></td>
				<td class=""srch-ticket-number""><input type=""text"" name=""number"" class=""md-new-input md-xs"" maxlength=""50"" ng-model=""search.number"" ng-enter=""refreshData()"" /></td>
				<td class=""srch-issue""></td>
				<td class=""srch-departure""></td>
				<td class=""srch-completion""></td>
				<td class=""srch-segments""><input type=""text"" name=""segments"" class=""md-new-input md-xs"" maxlength=""5"" ng-model=""search.segments"" ng-enter=""refres");
            // Each row's checkbox passes the ticket id, its new selected state and whether Shift
            // was held to onClickTicket.
            WriteLiteral(@"hData()"" ng-blur=""validateSearch()"" ng-class=""{'has-error': invalidSegmentSearch}"" /></td>
				<td class=""srch-details""></td>
			</tr>
				<tr ng-repeat=""ticket in tickets"" ng-class=""{'row-highlight': ticket._highlighted}"">
					<td>
						<input type=""checkbox"" class=""h-4 w-4"" ng-change=""onClickTicket(ticket.Id, ticket._selected, $event.shiftKey)"" ng-model=""ticket._selected""></input>
					</td>
					<td ng-bind-html=""ticket.LoadDate | tgDayMonthYear""></td>
					<td>{{ticket.Gds}}</td>
					<td>{{ticket.OfficeID}}</td>
					<td><a class=""blue-action-link with-tooltip"" ng-class=""{'no-optimized': !ticket._optimized}"" ng-click=""showPnrDetails(ticket.PNR, ticket.Id)"" uib-tooltip-html=""ticket.Gds"">{{ticket.PNR}}</a></td>
					<td>
						<span ng-switch=""hasSystemRights"">
							<a ng-switch-when=""true""");
            // Only users for whom hasSystemRights is true get a link; its href comes from
            // Url.CarrierTemplate, called with the literal text "ticket.CarrierCode".
            BeginWriteAttribute("href", " href=\"", 11494, "\"", 11543, 1);
#nullable restore
#line 155 "/Views/UnusedTickets/Index.cshtml"
// The isLiteral flag is false, so the URL is HTML-encoded when it is placed in the href.
WriteAttributeValue("", 11501, Url.CarrierTemplate("ticket.CarrierCode"), 11501, 42, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // Users without rights see the carrier code as plain text, with the same lazily loaded
            // tooltip.
            WriteLiteral(@" target=""_blank"" class=""with-tooltip blank-target-link"" lazy-tooltip=""getCarrierTooltip(ticket.CarrierCode, onSuccess)"">{{ticket.CarrierCode}}</a>
							<span ng-switch-when=""false"" class=""with-tooltip"" lazy-tooltip=""getCarrierTooltip(ticket.CarrierCode, onSuccess)"">{{ticket.CarrierCode}}</span>
						</span>
					</td>
					<td><a class=""blue-action-link"" ng-class=""{'muted': ticket.TicketLoadError}"" ng-click=""showTicket(ticket)"" ng-bind-html=""ticket.TicketNumber | ticketNumberToCopy""></a></td>
					<td ng-bind-html=""ticket.TicketIssuedDate | tgDayMonthYear""></td>
					<td ng-bind-html=""ticket.DepartureDate | tgDayMonthYear""></td>
					<td ng-bind-html=""ticket.CompletionDate | tgDayMonthYear""></td>
					<td class=""text-center"">
						<span ng-switch=""ticket.OpenSegmentCount !== null"" ng-class=""{'invisible': !ticket.SegmentCount}"">
							<span ng-switch-when=""true"">{{ticket.OpenSegmentCount}} / {{ticket.SegmentCount}}</span>
							<span ng-switch-when=""false"">&#45; / {{ticket.SegmentCount}}</span>
						</s");
            WriteLiteral(@"pan>
					</td>
					<td>
						<div class=""flex items-center justify-end"">
							<md-button
								disabled
								ng-class=""{'invisible': !ticket._hasComments}""
								class=""md-icon-button md-small""
							>
								<i class=""icon-message-circle""");
            // Sets the comments popover template address from Url.UnusedTicketsComments(). The
            // icon's data-source names the controller call that loads the comments when the
            // popover opens.
            BeginWriteAttribute("template", " template=\"", 12821, "\"", 12860, 1);
#nullable restore
#line 191 "/Views/UnusedTickets/Index.cshtml"
WriteAttributeValue("", 12832, Url.UnusedTicketsComments(), 12832, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The status icon is visible only for Processed or Hidden tickets. It shows a check
            // for Processed and a cross otherwise, with a tooltip naming who set the status and
            // when.
            WriteLiteral(@" data-source=""getComments(ticket.TicketNumber, onSuccess)"" data-lazy-popover=""true""></i>
							</md-button>

							<md-button
								disabled
								class=""md-icon-button md-small""
								ng-class=""{'invisible': ticket.Status != 'Processed' && ticket.Status != 'Hidden'}""
							>
								<i class=""uil"" ng-class=""{'icon-x': ticket.Status != 'Processed', 'icon-check': ticket.Status === 'Processed'}"" uib-tooltip-html=""(ticket.Status == 'Hidden' ? 'Hidden' : 'Refunded') + ' by {{ticket.ProcessedBy}} on {{ticket.Processed | tgDateTime}}'"">
								</i>
							</md-button>

							<md-button
								disabled
								class=""md-icon-button md-small""
							>
								<i class=""icon-alert-circle text-red-500"" ng-class=""{'invisible': !ticket.TicketLoadError}"" uib-tooltip=""{{ticket.TicketLoadError}}"" tooltip-class=""tooltip-short""></i>
							</md-button>
							<md-button
								class=""md-icon-button md-small""
								ng-class=""{'invisible': !hasTags(ticket)}""
							>
								<i
									class=""icon-album""
							");
            // This tags button, unlike its disabled neighbours, stays active, so clicking the icon
            // opens changeTags for that ticket.
            WriteLiteral(@"		ng-class=""getTagsIconClass(ticket)""
									ng-smart-tooltip=""getTagsTooltip(ticket.Tags)""
									tooltip-placement=""auto top""
									ng-click=""changeTags(ticket)""
									tooltip-class=""dashboard-tags-tooltip""
								></i>
							</md-button>
							<md-button
								disabled
								class=""md-icon-button md-small""
							>
								<i class=""icon-globe"" uib-tooltip=""Unused segments""");
            // Sets the unused segments popover template address from Url.UnusedTicketsSegments().
            BeginWriteAttribute("template", " template=\"", 14281, "\"", 14320, 1);
#nullable restore
#line 229 "/Views/UnusedTickets/Index.cshtml"
WriteAttributeValue("", 14292, Url.UnusedTicketsSegments(), 14292, 28, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // Closes the table and adds the paging footer. The pager appears only when totalItems
            // exceeds settings.PageSize, and each page change calls loadData. For example, 120
            // tickets with a page size of 50 give three pages, shown with at most 15 page links at
            // a time.
            WriteLiteral(" data-source=\"getUnusedSegments(ticket.TicketNumber, ticket.PNR, onSuccess)\" data-lazy-popover=\"true\"></i>\n\t\t\t\t\t\t\t</md-button>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</td>\n\t\t\t\t</tr>\n\t\t\t</tbody>\n\t\t</table>\n\t</div>\n\t<div class=\"sticky bottom-2 mb-0.5 z-10 flex items-center justify-between rounded-b-lg border border-solid border-gray-200 bg-white px-4 py-3\">\n\t\t<div class=\"text-gray-500\">\n\t\t\t{{showPagingStatus()}}\n\t\t</div>\n\t\t<ul uib-pagination=\"true\"\n\t\t\tng-model=\"currentPage\" ng-change=\"loadData()\"\n\t\t\ttotal-items=\"totalItems\" items-per-page=\"settings.PageSize\"\n\t\t\tboundary-links=\"true\" max-size=\"15\" rotate=\"false\"\n\t\t\tng-show=\"totalItems > settings.PageSize\"></ul>\n\t</div>\n\t<div class=\"fixed bottom-0 left-0 z-[1] h-5 w-full bg-gray-50\"></div>\n\n</div>\n");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
