/*
 * Renders the back-office settings editor as AngularJS markup; the browser binds it to the
 * settings data and edit functions. ExecuteAsync writes the HTML in one top-to-bottom pass. Most
 * of it is literal text, and all the {{…}} bindings and ng-* directives are left for the client to
 * evaluate. Two forms go through the MVC form tag helpers, and each form opens and closes its own
 * tag-helper scope before the next literal is written. Url is the only injected helper this view
 * reads; it builds the default image path.
 */
namespace AspNetCoreGeneratedDocument
{
    using EVDEFEN.Forwarders;
    using BrivoLio;
    using EVDEFEN.Mail;
    using EVDEFEN.Processor;
    using EVDEFEN.Travel;
    using EVDEFEN.Travel.Admin.API.GraphQL;
    using EVDEFEN.Travel.BSP;
    using EVDEFEN.Travel.Transfer;
    using EVDEFEN.Travel.Transfer.FlightSearch;
    using EVDEFEN.Travel.Transfer.Negotiated;
    using EVDEFEN.Travel.Transfer.Xml;
    using EVDEFEN.Web;
    using EVDEFEN.Web.History;
    using EVDEFEN.Web.TravelAdmin;
    using EVDEFEN.Web.TravelAdmin.Authentication;
    using EVDEFEN.Web.TravelAdmin.Authorization.Requirements;
    using EVDEFEN.Web.TravelAdmin.Extensions;
    using EVDEFEN.Web.TravelAdmin.LiveMixerWidget;
    using EVDEFEN.Web.TravelAdmin.Middleware;
    using EVDEFEN.Web.TravelAdmin.ModelBinders;
    using EVDEFEN.Web.TravelAdmin.Quoting.Requests;
    using EVDEFEN.Web.TravelAdmin.SignalR;
    using EVDEFEN.Web.TravelAdmin.Tasks;
    using EVDEFEN.Web.TravelAdmin.Validation;
    using EVDEFEN.Web.TravelAdmin.XmlSchemaParser;
    using EVDEFEN.Web.TravelAdmin.Controllers;
    using Microsoft.AspNetCore.Mvc;
#nullable restore
#line (1,2)-(4,13) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System;

#line default
#line hidden
#nullable disable
#nullable restore
#line (5,2)-(5,30) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line (6,2)-(6,19) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (7,2)-(7,29) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (8,2)-(8,13) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (9,2)-(9,34) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.Runtime.InteropServices;

#line default
#line hidden
#nullable disable
#nullable restore
#line (10,2)-(10,50) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.Runtime.CompilerServices;

#line default
#line hidden
#nullable disable
#nullable restore
#line (11,2)-(11,28) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.Security.Cryptography;

#line default
#line hidden
#nullable disable
#nullable restore
#line (12,2)-(12,33) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.Security.Cryptography.X509Certificates;

#line default
#line hidden
#nullable disable
#nullable restore
#line (13,2)-(13,22) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (14,2)-(14,25) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (15,2)-(15,28) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.ComponentModel;

#line default
#line hidden
#nullable disable
#nullable restore
#line (16,2)-(16,22) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (17,2)-(17,31) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.Collections.Concurrent;

#line default
#line hidden
#nullable disable
#nullable restore
#line (18,2)-(18,16) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (19,2)-(19,28) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (20,2)-(20,32) "D:\vsts\work\1\s\!Backoffice\Views\_ViewImports.cshtml"
using System.Timers;

#line default
#line hidden
#nullable disable
#nullable restore
#line (1,2)-(4,13) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System;

#line default
#line hidden
#nullable disable
#nullable restore
#line (5,2)-(5,30) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.Threading.Tasks;

#line default
#line hidden
#nullable disable
#nullable restore
#line (6,2)-(6,19) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (7,2)-(7,29) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (8,2)-(8,13) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (9,2)-(9,34) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.Runtime.InteropServices;

#line default
#line hidden
#nullable disable
#nullable restore
#line (10,2)-(10,50) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.Runtime.CompilerServices;

#line default
#line hidden
#nullable disable
#nullable restore
#line (11,2)-(11,28) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.Security.Cryptography;

#line default
#line hidden
#nullable disable
#nullable restore
#line (12,2)-(12,33) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.Security.Cryptography.X509Certificates;

#line default
#line hidden
#nullable disable
#nullable restore
#line (13,2)-(13,22) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (14,2)-(14,25) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (15,2)-(15,28) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.ComponentModel;

#line default
#line hidden
#nullable disable
#nullable restore
#line (16,2)-(16,22) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (17,2)-(17,31) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.Collections.Concurrent;

#line default
#line hidden
#nullable disable
#nullable restore
#line (18,2)-(18,16) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (19,2)-(19,28) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
#nullable restore
#line (20,2)-(20,32) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using System.Timers;

#line default
#line hidden
#nullable disable
#nullable restore
#line (21,2)-(23,37) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line (24,2)-(24,37) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"
using Microsoft.AspNetCore.Mvc.ViewFeatures;

#line default
#line hidden
#nullable disable
#nullable restore
#line (25,2)-(25,18) "D:\vsts\work\1\s\!Backoffice\Views\Shared\SettingsEditor.cshtml"

#line default
#line hidden
#nullable disable
    /// <summary>
    /// Records a SHA-256 checksum of the view source so the framework can compare it with the
    /// current file; the hash string is data, not something to edit by hand.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"7addd5c74e6dbb36d6ab2254f96334605a87f10ecd3e32d6b8485175960c5d77", @"/Views/Shared/SettingsEditor.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/SettingsEditor.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Shared_SettingsEditor : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// A static attribute, shared by every render of this view; HtmlString makes the value
        /// print exactly as written, with no HTML encoding. This one names the chip-editing form,
        /// and the next one gives it its CSS class.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", new global::Microsoft.AspNetCore.Html.HtmlString("tagForm"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("editTag-form"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Ties the chip form's submit to an editTag call on the client scope, with the chip's Id,
        /// the DOM event and the current setting. Because the value is an HtmlString, the $ and
        /// parentheses reach the browser unchanged.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("ng-submit", new global::Microsoft.AspNetCore.Html.HtmlString("editTag($chip.Id, $event, setting)"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Names the GDS short-code form. AngularJS publishes a named form on the scope, which is
        /// why the markup can test gdsShortCodes.$dirty and pass gdsShortCodes to updateSetting.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_3 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", new global::Microsoft.AspNetCore.Html.HtmlString("gdsShortCodes"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the tag-helper context for the form being rendered. Both forms reuse this field in
        /// turn, so it is valid only between a Begin call and its matching End call.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs the tag helpers that are registered on an execution context; one runner per page
        /// instance serves both forms.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Reassigned for each form, because CreateTagHelper makes a new instance per element. The
        /// value from the first form is overwritten and never reused.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        /// <summary>
        /// Writes any content that was queued to appear at the end of the enclosing form, just
        /// before the closing tag is emitted.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// Backing field for the lazily created scope manager below; it stays null until a form
        /// first needs it.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Creates the scope manager on first access and returns the same instance afterwards.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    // Binding the manager to the page's start and end writing-scope methods makes
                    // each form's inner content go into a separate buffer instead of straight into
                    // the page output. The tag helpers can then read or replace that content
                    // before it is written.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Set by view activation before ExecuteAsync runs; default! only silences the nullable
        /// warning, so reading this before activation would give null.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// The one injected helper read in this view, used to turn an app-relative path into a URL
        /// that includes the app's path base.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order. The left navigation list lets the user pick a
        /// category. The content panel repeats each category's groups and settings, and ng-switch
        /// on setting.EditType picks the widget for each setting. Separate mount points hold the
        /// Tags and EmailBranding tabs. The awaits occur only inside the two form blocks. Every
        /// Write call appends to the same output, so moving a call moves its markup.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Nav anchors and tab panes both replace every space in the category key with an
            // underscore, so they stay matched. For example, the key "Email Branding" gives the
            // link #Email_Branding and the pane id Email_Branding. Groups are skipped for the Tags
            // category, which gets its own container further down. With
            // ng-switch-when-separator="|", one case covers every listed edit type and shows a
            // single button whose label reads Show for read-only settings and Edit otherwise.
            // StringList settings that are read-only go through ng-bind-html; editable ones use
            // plain interpolation. Either way, an empty value shows the word empty.
            WriteLiteral("<section class=\"settings-editor flex\">\n  <div class=\"settings-editor__nav\">\n    <md-list class=\"settings-nav md-dense\">\n      <md-list-item\n        ng-repeat=\"category in categories\"\n        md-ink-ripple=\"rgba(33,150,243,.1)\"\n      >\n        <md-divider ng-show=\"category.NewGroup\"></md-divider>\n        <a href=\'#{{category.Key.replaceAll(\" \", \"_\")}}\' data-toggle=\"tab\"\n          >{{category.Title}}</a\n        >\n      </md-list-item>\n    </md-list>\n  </div>\n  <div layout-padding flex=\"80\" class=\'!max-w-[95%]\'>\n    <div class=\"settings-editor__container\">\n      <div class=\"tab-content\">\n        <div\n          class=\"tab-pane form-horizontal\"\n          id=\'{{category.Key.replaceAll(\" \", \"_\")}}\'\n          ng-repeat=\"category in categories\"\n        >\n          <div\n            ng-repeat=\"group in category.Groups\"\n            layout-padding=\"8\"\n            ng-if=\"category.Key !== \'Tags\'\"\n          >\n            <div class=\"setting-group-anchor\" id=\"{{group.Key}}\"></div>\n            <div\n              class=\"flex items-center setting-group-title\"\n              layout-align=\"left center\"\n              ng-show=\"group.Title\"\n            >\n              <h3 class=\"md-headline text-2xl font-medium\" ng-click=\"onSectionClick(group.Key)\">\n                {{group.Title}}\n              </h3>\n              <i\n                ng-if=\"group.Tooltip\"\n                tooltip-placement=\"right\"\n                ng-smart-tooltip=\"group.Tooltip\"\n                class=\"uil icon-help-circle\"\n              >\n              </i>\n              <md-button\n                aria-label=\"link\"\n                class=\"md-icon-button md-mini\"\n                ng-click=\"onCopyLinkToClipboard(group.Key)\"\n              >\n                <i class=\"uil icon-link\"></i>\n              </md-button>\n            </div>\n            <md-card>\n              <div class=\"settings-list\">\n                <div\n                  class=\"flex justify-between items-center settings-item\"\n                  ng-repeat=\"setting in group.Settings\"\n                >\n                  <div class=\"settings-title\" ng-if=\"setting.Title\">\n                    <div>\n                      <span ng-bind-html=\"setting.Title\" data-setting=\"{{setting.Name}}\"></span>&nbsp;<i\n                        class=\"hint\"\n                        ng-if=\"setting.Tooltip\"\n                        tooltip-placement=\"right\"\n                        ng-smart-tooltip=\"setting.Tooltip\"\n                      >\n                        <svg width=\"20\" height=\"20\">\n                          <use\n                            xlink:href=\"/content/img/icons.svg#question-circle\"\n                          ></use>\n                        </svg>\n                      </i>\n                    </div>\n\n                    <div\n                      ng-bind-html=\"setting.Hint\"\n                      class=\"settings-hint\"\n                    ></div>\n                  </div>\n\n                  <div\n                    ng-class=\"{full: !setting.Title}\"\n                    class=\"flex justify-end items-center settings-value\"\n                    ng-click=\"showDialog($event,{ setting })\"\n                    ng-switch=\"setting.EditType\"\n                  >\n                    <div\n                      ng-switch-when=\"BackofficeReferenceRules|CarrierConnections|NamedStringLists|SmtpServers|LanguageRules|Delay|ColoredStringList|HostWorkersLimits|HostWorkersMaxLimits|BrandRules\"\n                      ng-switch-when-separator=\"|\"\n                    >\n                      <md-button class=\"md-new-button md-contained edit-button\"\n                        >{{setting.ReadOnly ? \'Show\' : \'Edit\'}}</md-button\n                      >\n                    </div>\n                    <div\n                      ng-switch-when=\"StringList\"\n                      class=\"value value_list\"\n                      ng-class=\"{value_read: setting.ReadOnly, value_empty: !setting.Value}\"\n                    >\n                      <span\n                        ng-bind-html=\"setting.Value || \'empty\'\"\n                        ng-if=\"setting.ReadOnly\"\n                      ></span>\n                      <span ng-else>{{setting.Value || \'empty\'}}</span>\n                    </div>\n                    <div\n                      ng-switch-when=\"SchemeGuidList\"\n                      class=\"value value_list\"\n                      ng-class=\"{value_read: setting.ReadOnly, value_empty: !setting.Value}\"\n                    >{{formatStringList(setting.Value, setting.EditType)}}</div>\n                    <div\n                      ng-switch-when=\"MultipleEnum\"\n                      class=\"value value_list\"\n                      ng-class=\"{value_read: setting.ReadOnly, value_empty: !setting.Value}\"\n                    >{{formatStringList(setting.Value, setting.EditType,\n                      setting.SelectItems)}}</div>\n                    <div ng-switch-when=\"ImageUrl\">\n                      <img\n                        ng-src=\"{{setting.Value}}\"\n                        ng-if=\"setting.Value\"\n                        class=\"image-url\"\n                      />\n                      <img\n                        ng-else");
            // Starts an ng-src attribute that has exactly one value. With a single value, the
            // framework delays writing the prefix until that value is known, so a null result
            // would leave the attribute out entirely. The numbers are source positions for the
            // pieces, not rendered text.
            BeginWriteAttribute("ng-src", "\n                        ng-src=\'", 5182, "\'", 5257, 1);
            // Resolves ~/content/img/no-image.png against the request's path base, so the fallback
            // image still loads when the app is hosted under a sub-path. This image is shown only
            // when setting.Value is empty.
            WriteAttributeValue("", 5215, Url.Content("~/content/img/no-image.png"), 5215, 42, false);
            // Writes the closing quote of the ng-src attribute, which completes the
            // Begin/Value/End sequence; leaving out this call would leave the attribute
            // unterminated.
            EndWriteAttribute();
            // The Cron case keeps the real input hidden. The ng-cron directive displays the
            // schedule through the link whose class includes the setting's Name, and that same
            // link opens the editor, so Names have to be unique across the page for the selectors
            // to resolve to one element.
            WriteLiteral(@"
                        class=""image-url image-url_default""
                      />
                    </div>
                    <div ng-switch-when=""Cron"">
                      <input
                        type=""text""
                        style=""display: none""
                        ng-model=""setting.Value""
                        ng-cron=""onCronChanged(setting, cronExpression)""
                        cron-display="".cron-display-{{setting.Name}}""
                        cron-button="".cron-display-{{setting.Name}}""
                        cron-required=""false""
                        cron-empty=""default""
                      />
                      <a
                        class=""editable-click cron-display-{{setting.Name}}""");
            // Started with zero values, so the prefix and suffix are written directly and the link
            // ends up with an empty href.
            BeginWriteAttribute("href", "\n                        href=\"", 6008, "\"", 6039, 0);
            EndWriteAttribute();
            // The Boolean, Enum and Date widgets call updateSetting on every change. The TimeZone
            // autocomplete searches only after three characters have been typed and waits 500 ms
            // between keystrokes before querying. The colour input carries the category, group and
            // setting keys as data attributes so a client-side handler can locate the setting. In
            // the Category case, new chips are transformed against the current list before being
            // added, and each chip opens a menu that contains the edit form rendered next.
            WriteLiteral(@"
                        >{{}}</a
                      >
                    </div>
                    <div ng-switch-when=""Boolean"">
                      <md-switch
                        aria-label=""switch""
                        ng-change=""updateSetting(setting, setting.Value)""
                        ng-model=""setting.Value""
                      >
                      </md-switch>
                    </div>
                    <div ng-switch-when=""Color"">
                      <div class=""color-picker-group"">
                        <div
                          class=""color-preview""
                          ng-class=""{'with-border': needColorBorder(setting.Value)}""
                          ng-style=""{'background-color': setting.Value}""
                        ></div>
                        <input
                          type=""color""
                          data-category-index=""{{category.Key}}""
                          data-group-index=""{{group.Key}}""
                          data-settings-index=""{{setting.Name}}""
                          id=""color-picker""
                          tabindex=""-1""
                        />
                        <span
                          class=""color-picker""
                          ng-bind=""setting.Value""
                        ></span>
                      </div>
                    </div>
                    <div ng-switch-when=""TimeZone"" class=""settings-timezone"">
                      <md-autocomplete
                        md-items=""item in querySearch(searchText)""
                        md-search-text=""searchText""
                        md-selected-item=""setting.Value""
                        placeholder=""Ex. Europe/Helsinki""
                        md-delay=""500""
                        md-clear-button=""false""
                        md-selected-item-change=""updateSetting(setting, setting.Value)""
                        md-min-length=""3""
                      >
                        <md-item-template>
                          <span>{{item}}</span>
                        </md-item-template>
                        <md-not-found> No matches found. </md-not-found>
                      </md-autocomplete>
                    </div>
                    <div ng-switch-when=""Enum"">
                      <md-select
                        ng-model=""setting.Value""
                        ng-change=""updateSetting(setting, setting.Value)""
                      >
                        <md-option
                          ng-repeat=""item in setting.SelectItems""
                          ng-value=""item.Key""
                        >
                          {{item.Value}}
                        </md-option>
                      </md-select>
                    </div>
                    <div ng-switch-when=""Tag""></div>
                    <div ng-switch-when=""Category"" ng-switch-when-separator=""|"">
                      <md-chips
                        ng-model=""setting.Value""
                        placeholder=""Type new tag name and press &laquo;Enter&raquo; to add""
                        md-transform-chip=""transformChip($chip, setting.Value)""
                        ng-change=""updateSetting(setting, setting.Value)""
                        class=""tags-grid""
                      >
                        <md-chip-template>
                          <md-menu>
                            <div
                              class=""editTag-button""
                              ng-click=""$mdMenu.open(); $event.stopPropagation();""
                            >
                              <span>{{$chip.Name}}</span>
                              <i class=""uil icon-edit""></i>
                            </div>
                            <md-menu-content width=""2"">
                              ");
            // Opens a scope for the chip-edit form. The lambda captures the form's inner markup,
            // but it runs only if no tag helper has already supplied content. The string argument
            // is a fixed identifier for this tag-helper element.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7addd5c74e6dbb36d6ab2254f96334605a87f10ecd3e32d6b8485175960c5d7720781", async() => {
                // Inner content of the chip form: a text input named name, prefilled with the
                // chip's current Name, and a submit button that triggers the ng-submit handler on
                // the form.
                WriteLiteral(@"
                                <div class=""flex justify-center"">
                                  <input
                                    name=""name""
                                    type=""text""
                                    ng-value=""$chip.Name""
                                  />
                                  <button type=""submit"">
                                    <i class=""uil icon-check""></i>
                                  </button>
                                </div>
                              ");
            }
            );
            // Registers the form tag helper on the context. Helpers have to be added before
            // RunAsync, because only registered helpers are processed.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // Registered after the form helper, so anything queued for the end of the form is
            // written inside this element.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Adds the plain name, class and ng-submit attributes. Without these calls the
            // rendered form tag would lack them, because the element's attributes are taken from
            // the context.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_2);
            // Runs every registered helper over the element; each helper can change its tag,
            // attributes or content.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // Runs the captured inner markup only when no helper has supplied content itself.
            // Either way, the element's content is settled before it is written.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form element at the current position, between the surrounding
            // menu markup.
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope and restores the previous context. Begin and End must stay paired,
            // or the next form would nest inside this one's scope.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The chip tooltip appears only for names longer than 19 characters, so a 20-character
            // name gets one and a 19-character name does not. For a String setting, a dropdown is
            // shown when SelectItems has any entries; otherwise the value is shown as text.
            WriteLiteral(@"
                            </md-menu-content>
                          </md-menu>
                          <md-tooltip
                            md-direction=""bottom""
                            ng-show=""$chip.Name.length > 19""
                            >{{$chip.Name}}</md-tooltip
                          >
                        </md-chip-template>
                        <button
                          md-chip-remove
                          class=""remove-chip""
                          aria-label=""Remove {{$chip.name}}""
                        >
                          <i class=""uil icon-x""></i>
                        </button>
                      </md-chips>
                    </div>
                    <div ng-switch-when=""String"" style=""text-align: right"">
                      <div ng-if=""setting.SelectItems.length"">
                        <md-select
                          ng-model=""setting.Value""
                          ng-change=""updateSetting(setting, setting.Value)""
                        >
                          <md-option
                            ng-repeat=""s in setting.SelectItems""
   ");
            // Picks up mid-tag where the previous literal stopped; both calls append to the same
            // output, so the split has no effect on the HTML. WriteOnly settings never display
            // their value: a non-empty one shows eight bullet characters and an empty one shows
            // empty. updateSetting runs before the save, and a separate handler runs after it. The
            // GdsSchemeList case builds one row per key of setting.Value, and each row's dropdown
            // writes a scheme guid back into that key.
            WriteLiteral(@"                         ng-value=""s.Key""
                          >
                            {{s.Value}}
                          </md-option>
                        </md-select>
                      </div>
                      <span
                        ng-else
                        class=""value""
                        ng-class=""{value_empty: !setting.Value}""
                        >{{setting.Value || 'empty'}}</span
                      >
                    </div>
                    <div ng-switch-when=""WriteOnly"">
                      <a
                        editable-text=""setting.Value""
                        e-class=""wide-input""
                        onshow=""onWriteOnlyShow(setting, this)""
                        onbeforesave=""updateSetting(setting, $data)""
                        onaftersave=""onAfterWriteOnlySave(setting, $data)""
                        href=""#""
                        >{{!setting.Value ? ""empty"" :
                        ""&#9679;&#9679;&#9679;&#9679;&#9679;&#9679;&#9679;&#9679;""
                        }}</a
                      >
                    </div>
                    <div ng-switch-when=""Date"">
                      <md-datepicker
                        ng-model=""setting.Value""
                        md-placeholder=""Enter date""
                        ng-change=""updateSetting(setting, setting.Value)""
                      ></md-datepicker>
                    </div>
                    <div ng-switch-when=""TagList"" class=""value"">
                      {{getTagValue(setting.Value, setting.SelectItems)}}
                    </div>
                    <div ng-switch-when=""GdsSchemeList"">
                      <table>
                        <tbody>
                          <tr ng-repeat=""(gds, value) in setting.Value"">
                            <td
                              class=""pt-10 pb-10 pr-20""
                              style=""text-align: left""
                            >
                              {{gds}}
                            </td>
                            <td class=""pt-10 pb-10"">
                              <md-select
                                ng-model=""setting.Value[gds]""
                                ng-change=""updateSetting(setting, setting.Value)""
                                style=""overflow: hidden""
                              >
                                <md-option
                                  ng-repeat=""s in getGdsSchemeList(gds,setting)""
                                  ng-value=""s.guid""
                                >
                                  {{s._title}}
                                </md-option>
                              </md-select>
                            </td>
                          </tr>
                        </tbody>
                      </table>
                    </div>
                    <div ng-switch-when=""GdsShortCodes"">
                      ");
            // Opens a second, independent tag-helper scope for the GDS short-code form, following
            // the same Begin, register, run, write and End order as the chip form.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "7addd5c74e6dbb36d6ab2254f96334605a87f10ecd3e32d6b8485175960c5d7727123", async() => {
                // One input per GDS type. Each input is masked and limited to two characters and
                // bound to setting.Value under that type's key. The Save button appears only once
                // the named form is dirty, and it passes the form along with the value.
                WriteLiteral(@"
                        <table>
                          <tbody>
                            <tr ng-repeat=""gds in gdsTypes"">
                              <td
                                class=""pt-1 pb-1 pr-20""
                                style=""text-align: left""
                              >
                                {{gds}}
                              </td>
                              <td width=""60"" class=""pt-1 pb-1 pr-0.5"">
                                <input ng-name=""gds"" class=""text-field md-xs"" ng-mask=""ZZ"" maxlength=""2"" ng-model=""setting.Value[gds]""></input>
                              </td>
                            </tr>
                          </tbody>
                        </table>
                        <div class=""flex justify-end items-end mt-5""><md-button ng-click=""updateSetting(setting, setting.Value, gdsShortCodes)"" class=""md-new-button"" type=""submit"" ng-show=""gdsShortCodes.$dirty"">Save</md-button></div>
                      ");
            }
            );
            // New helper instances for this element; they replace the ones left over from the chip
            // form in the shared fields.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Adds only the name attribute, which is what exposes this form on the AngularJS scope
            // as gdsShortCodes.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_3);
            // Executes the helpers and, if none set content, renders the captured table markup,
            // matching the chip form's steps.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the short-code form's scope; after this, no tag-helper context is active for
            // the rest of the page.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Settings whose EditType matches no case fall back to plain text, or to the word
            // empty. The Tags and EmailBranding containers are empty mount points, shown only when
            // selectedTab equals their key, and their content is supplied on the client.
            WriteLiteral(@"
                    </div>
                    <div
                      ng-switch-default
                      class=""value""
                      ng-class=""{value_empty: !setting.Value}""
                    >
                      {{setting.Value || 'empty'}}
                    </div>
                  </div>
                </div>
              </div>
            </md-card>
          </div>
        </div>
      </div>
    </div>
    <div class=""settings-editor__container"">
      <div class=""text-base"" id=""tags-app"" ng-show=""selectedTab === 'Tags'""></div>
    </div>
    <div class=""settings-editor__container"">
      <div id=""email-branding-app"" ng-show=""selectedTab === 'EmailBranding'""></div>
    </div>
  </div>
</section>
");
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
