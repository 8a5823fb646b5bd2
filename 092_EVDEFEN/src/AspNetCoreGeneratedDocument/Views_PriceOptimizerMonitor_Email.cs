/*
 * Renders the markup for an email-viewing modal as fixed HTML that AngularJS later fills in the
 * browser. The view writes all dynamic parts as Angular bindings, filters and handlers, such as
 * `ng-if`, `ng-bind-html`, `emailList`, `tgDateTime`, `close()` and `downloadEmailAsPdf()`. They
 * resolve against a client scope holding `email`, `attachments`, `timeZoneId` and `timeZoneCity`.
 * `ExecuteAsync` reads no model or server data and only writes the literal text in five chunks, so
 * the `dynamic` model type goes unused. The Razor runtime assigns the injected helper properties
 * before rendering.
 */
namespace AspNetCoreGeneratedDocument
{
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using EVDEFEN.Processor.Processing;
    using EVDEFEN.Travel.Transfer;
    using EVDEFEN.Travel.BSP;
    using EVDEFEN.Web.Admin.Models;
    using EVDEFEN.Web.Admin.Models.Supplemental;
    /// <summary>
    /// Each checksum attribute pairs a SHA-256 hash with a source path, one for the view and one
    /// for the shared imports. Razor hosting can compare these hashes to tell whether either source
    /// changed.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"5eabe512bed685312e5607eb7b66a0666f84c4ed7884255eea9baee9ebd1b67b", @"/Views/PriceOptimizerMonitor/Email.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Email.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_PriceOptimizerMonitor_Email : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // The chunks are split mid-token, for example "emailLi" here and "st" in the next
            // call, so they must be written in this order and edited together. Each header row
            // appears only when its email field is truthy. The To and Cc values pass through
            // `emailList` into `ng-bind-html`, so the filter's markup renders as HTML.
            WriteLiteral("<div class=\"modal-email\">\n\t<div class=\"modal-header\">\n\t\t<button type=\"button\" class=\"close\" ng-click=\"close()\"><i class=\"uil icon-x\"></i></button>\n\t\t<h4 class=\"modal-title\">\n\t\t\t<span class=\"for-dev-container\">\n\t\t\t\t<span class=\"title-content\">Email</span>\n\t\t\t\t<span class=\"for-dev-item\" ng-click=\"copyEmailIdToClipboard()\">\n\t\t\t\t\t<i class=\"uil icon-clipboard-copy\"></i>#{{email.Id}}\n\t\t\t\t</span>\n\t\t\t</span>\n\t\t</h4>\n\t</div>\n\t<div class=\"modal-body\">\n\t\t<div class=\"actions flex gap-1\">\n\t\t\t<i class=\"uil icon-printer action\" ng-click=\"print($event)\" uib-tooltip=\"Print email\"></i>\n\t\t\t<svg ng-click=\"downloadEmailAsPdf()\" ng-style=\"isGeneratingPdf && {'opacity': 0.5, 'pointer-events': 'none'}\" uib-tooltip=\"Download e-mail as PDF\" tooltip-placement=\"top-right\" tooltip-class=\"download-email-as-pdf-tooltip\">\n\t\t\t\t<use xlink:href=\"/content/img/icons.svg#pdf\"></use>\n\t\t\t</svg>\n\t\t</div>\n\t\t<table class=\"email-header\">\n\t\t\t<tbody>\n\t\t\t\t<tr ng-if=\"email.To\">\n\t\t\t\t\t<td class=\"email-header__label\">To</td>\n\t\t\t\t\t<td class=\"email-header__value\" ng-bind-html=\"email.To | emailLi");
            // The time-zone label shows `timeZoneCity` and falls back to `timeZoneId`. Its
            // tooltip, which shows the ID, is enabled only when a city exists.
            WriteLiteral("st\"></td>\n\t\t\t\t</tr>\n\t\t\t\t<tr ng-if=\"email.CC\">\n\t\t\t\t\t<td class=\"email-header__label\">Cc</td>\n\t\t\t\t\t<td class=\"email-header__value\" ng-bind-html=\"email.CC | emailList\"></td>\n\t\t\t\t</tr>\n\t\t\t\t<tr ng-if=\"email.BCC\">\n\t\t\t\t\t<td class=\"email-header__label\">Bcc</td>\n\t\t\t\t\t<td class=\"email-header__value\" ng-bind-html=\"email.BCC | emailList\"></td>\n\t\t\t\t</tr>\n\t\t\t\t<tr ng-if=\"email.Subject\">\n\t\t\t\t\t<td class=\"email-header__label\">Subject</td>\n\t\t\t\t\t<td class=\"email-header__value\">{{email.Subject}}</td>\n\t\t\t\t</tr>\n\t\t\t\t<tr ng-if=\"email.Priority\">\n\t\t\t\t\t<td class=\"email-header__label\">Priority</td>\n\t\t\t\t\t<td class=\"email-header__value\">{{email.Priority}}</td>\n\t\t\t\t</tr>\n\t\t\t\t<tr ng-if=\"email.Created\">\n\t\t\t\t\t<td class=\"email-header__label\">Created</td>\n\t\t\t\t\t<td class=\"email-header__value\">\n\t\t\t\t\t\t<span class=\"email-header__datetime\">\n\t\t\t\t\t\t\t<span ng-bind-html=\"email.Created | tgDateTime\"></span>\n\t\t\t\t\t\t\t<span class=\"time-zone\" uib-tooltip-html=\"timeZoneId\" tooltip-enable=\"timeZoneCity\" ng-class=\"{'with-tooltip': timeZoneCity}\">");
            // The Sent text comes from the `emailSent` filter applied to the whole email object.
            // The tooltip wraps `SendingErrorMsg` in a div and adds the error class only when a
            // message is present. The time zone is hidden when `email.Failed` is set. From shows
            // the name, else the address.
            WriteLiteral("{{timeZoneCity || timeZoneId}}</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</td>\n\t\t\t\t</tr>\n\t\t\t\t<tr ng-if=\"email.Sent\">\n\t\t\t\t\t<td class=\"email-header__label\">Sent</td>\n\t\t\t\t\t<td class=\"email-header__value\">\n\t\t\t\t\t\t<span class=\"email-header__datetime\">\n\t\t\t\t\t\t\t<span ng-class=\"{'with-error-tooltip': email.SendingErrorMsg}\" ng-smart-tooltip=\"\'<div>\' + email.SendingErrorMsg + \'</div>\'\" tooltip-class=\"email-error-tooltip\" ng-bind-html=\"email | emailSent\"></span>\n\t\t\t\t\t\t\t<span class=\"time-zone\" ng-if=\"!email.Failed\" uib-tooltip-html=\"timeZoneId\" tooltip-enable=\"timeZoneCity\" ng-class=\"{\'with-tooltip\': timeZoneCity}\">{{timeZoneCity || timeZoneId}}</span>\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</td>\n\t\t\t\t</tr>\n\t\t\t\t<tr ng-if=\"email.FromName || email.FromEmail\">\n\t\t\t\t\t<td class=\"email-header__label\">From</td>\n\t\t\t\t\t<td class=\"email-header__value\">\n\t\t\t\t\t\t<span ng-class=\"{\'with-tooltip\': email.FromName || email.FromEmail}\" uib-tooltip=\"{{email.FromEmail}}\" tooltip-placement=\"top\">{{");
            // The tab and pane conditions mirror each other, so exactly one pane is active. HTML
            // wins whenever `HtmlBody` is truthy; otherwise the plain pane, passed through
            // `breakFilter`, is active. The attachment list renders only for a non-empty
            // `attachments` array. Each link comes from `downloadAttachmentUrl` with the
            // attachment id and its `$index`.
            WriteLiteral("email.FromName || email.FromEmail}}</span>\n\t\t\t\t\t</td>\n\t\t\t\t</tr>\n\t\t\t</tbody>\n\t\t</table>\n\t\t<ul class=\"nav nav-tabs\">\n\t\t\t<li ng-show=\"email.HtmlBody\" ng-class=\"{active: email.HtmlBody}\"><a href=\"#htmlView\" data-toggle=\"tab\">HTML</a></li>\n\t\t\t<li ng-show=\"email.PlainBody\" ng-class=\"{active: !email.HtmlBody}\"><a href=\"#plainView\" data-toggle=\"tab\">Plain text</a></li>\n\t\t</ul>\n\t\t<div class=\"tab-content scrollbar-dynamic\" ng-scrollbar>\n\t\t\t<div ng-class=\"{active: email.HtmlBody}\" class=\"tab-pane\" id=\"htmlView\" ng-bind-html=\"email.HtmlBody\"></div>\n\t\t\t<div ng-class=\"{active: !email.HtmlBody}\" class=\"tab-pane\" id=\"plainView\" ng-bind-html=\"email.PlainBody | breakFilter\"></div>\n\t\t</div>\n\t</div>\n\t<div class=\"modal-attachments\" ng-if=\"attachments.length\">\n\t\t<ul class=\"attach-list\">\n\t\t\t<li class=\"attach\" ng-repeat=\"attachment in attachments\">\n\t\t\t\t<a href=\"{{downloadAttachmentUrl(attachment.Id, $index)}}\">\n\t\t\t\t\t<div class=\"");
            // The extension label gets the "show" class only when `showFileExtension` is truthy.
            // The icon is a fragment from `getFileExtensionIcon` appended to the sprite path. The
            // OK button calls the same `close()` as the header's close button.
            WriteLiteral("attach__icon\">\n\t\t\t\t\t\t<span class=\"attach__file-ext\" ng-class=\"{'show': showFileExtension(attachment.Name)}\">{{fileExtension(attachment.Name)}}</span>\n\t\t\t\t\t\t<svg>\n\t\t\t\t\t\t\t<use xlink:href=\"{{'/content/img/icons.svg#' + getFileExtensionIcon(attachment.Name)}}\"></use>\n\t\t\t\t\t\t</svg>\n\t\t\t\t\t</div>\n\t\t\t\t\t<div class=\"attach__desc\">\n\t\t\t\t\t\t<div class=\"attach__name\" ng-if=\"attachment.Name\">{{attachment.Name  | removeExtension}}</div>\n\t\t\t\t\t\t<div>\n\t\t\t\t\t\t\t<span class=\"attach__size\" v-if=\"attachment.Length\">{{attachment.Length | formatSize}}</span>\n\t\t\t\t\t\t</div>\n\t\t\t\t\t</div>\n\t\t\t\t</a>\n\t\t\t</li>\n\t\t</ul>\n\t</div>\n\t<div class=\"modal-footer\">\n\t\t<button type=\"button\" class=\"md-new-button md-contained\" ng-focus-me=\"true\" ng-click=\"close()\">OK</button>\n\t</div>\n</div>\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// The injected properties start as `default!` and have private setters; the runtime
        /// assigns them through `RazorInject` before `ExecuteAsync` runs. None of them is read by
        /// the markup above.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
