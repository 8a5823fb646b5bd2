/*
 * Renders the editing panel for one email template model: To, CC and BCC recipients, priority, a
 * time zone picker, sender name and address, then one tab per supported culture holding subject,
 * body, style and PDF attachment inputs, plus an "add language" tab. ExecuteAsync writes all of it
 * in one pass, mixing literal markup with HTML helper output bound to the model. Field names are
 * built from the current HTML field prefix, so posted values bind back into nested members such as
 * Templates.{lang}.Subject.TemplateString. The culture list is walked three times, and tab headers
 * and panes pair up through matching idPrefix + lang values. Option elements go through
 * OptionTagHelper using a shared execution context, and each Begin must be matched by an End.
 */
namespace AspNetCoreGeneratedDocument
{
    #pragma warning disable 1591
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using BrivoLio.Settings;
    using BrivoLio.TextTemplates;

    /// <summary>
    /// Page class for the shared EmailTemplate editor template. It is typed to the email template
    /// model so that the Html.*For lambdas resolve its members. The attributes tie the class to its
    /// view path and record SHA-256 hashes of the view and its imports.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"295cf675fb1fd53dbed59b960ebfd62103d35f009bdcb2e49eb9b3e203c3eabc", @"/Views/Shared/EditorTemplates/EmailTemplate.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Shared/EditorTemplates/EmailTemplate.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Shared_EditorTemplates_EmailTemplate : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<BrivoLio.TextTemplates.EmailTemplate>
    {
        /// <summary>
        /// Static attribute placed on the time zone option. Because its value is an HtmlString, it
        /// is emitted unencoded, so the browser sees the ng-repeat expression that repeats the
        /// option once per entry in beforeOpenResult.timeZones.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("ng-repeat", new global::Microsoft.AspNetCore.Html.HtmlString("timeZone in beforeOpenResult.timeZones"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Value for the repeated time zone option. The literal {{timeZone}} reaches the browser
        /// unchanged and is interpolated there, one option per time zone.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "{{timeZone}}", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Empty value given to the "Choose new language" option, so choosing that entry yields an
        /// empty string.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Execution context of the option tag currently being rendered. Begin replaces it and End
        /// restores the enclosing one.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs every tag helper registered on a context. One instance serves all three option
        /// tags.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Holds the rendered value attribute of each per-culture option between
        /// EndWriteTagHelperAttribute and its assignment to OptionTagHelper.Value.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created lazily on first use and bound to the page's writing-scope methods. This routes a
        /// tag helper's child content into its own buffer instead of straight to the page output.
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
        /// A single field reused for every option tag. Each CreateTagHelper call overwrites it, so
        /// it only ever refers to the option being rendered at that moment.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole panel in document order. Model may be null; the culture loops check for
        /// this before reading Templates.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\n<div class=\"emailTemplate templateControl panel panel-default\"");
            // The container's name attribute is the full field name with an empty suffix, which is
            // the prefix itself. For example, with prefix Action.EmailTemplate it reads
            // name="Action.EmailTemplate".
            BeginWriteAttribute("name", " name=\"", 170, "\"", 224, 1);
WriteAttributeValue("", 177, ViewData.TemplateInfo.GetFullHtmlFieldName(""), 177, 47, false);

            EndWriteAttribute();
            // The ng-email-template attribute carries the scheme item type. data-pre-init-method
            // names the client function preInitEmailTemplate.
            WriteLiteral(" ng-email-template=\"{{viewProps.schemeMainItemType}}\" data-pre-init-method=\"preInitEmailTemplate\">\n\t<div class=\"panel-heading\">\n\t\t<div class=\"title\">\n\t\t\t");
// Heading text comes from a localized resource string, HTML-encoded by Write.
Write(EVDEFEN.I18n.GlobalStrings.SendEmailActionStep_EmailTemplate);

            WriteLiteral(@"
		</div>
		<a class=""blank-target-link soft-hide"" ng-click=""editEmailTemplate()"">Edit template</a>
	</div>
	<div class=""panel-body"">
		<div class=""form-group to-group"">
			");
// LabelFor uses the To property's display metadata for its text and for the label's for target.
Write(Html.LabelFor(m => m.To));

            // The send-to dropdown is shown only when hasBooking is true. Its items do not appear
            // in data-index order: they read 0, 1, 3, 2.
            WriteLiteral(@"
			<i class=""info-icon icon-info""></i>
			<label class=""js-fallback-address fallback-address"">Fallback address</label>
			<div class=""send-to input-group"">
				<div ng-show=""hasBooking"" class=""input-group-btn"">
					<button type=""button"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"">
						<span class=""sent-to-label"">Send to email</span><span class=""caret""></span>
					</button>
					<ul class=""dropdown-menu"">
						<li data-index=""0""><div>Send to email</div></li>
						<li data-index=""1""><div>Send to client ({{viewProps.gdsType | peTitle}} only)</div></li>
						<li data-index=""3""><div>Send to client ({{viewProps.gdsType | peTitle}} or SSR)</div></li>
						<li data-index=""2""><div>Send to agent</div></li>
					</ul>
				</div>
				");
// In anonymous attribute objects, MVC turns underscores into hyphens, so data_email_validator
// renders as data-email-validator. autocomplete is set to one-time-code, and To allows up to 250
// characters and uses requiredEmailTemplateValidator.
Write(Html.TextBoxFor(m => m.To, new { @class = "form-control to-email", autocomplete = "one-time-code", data_email_validator = "requiredEmailTemplateValidator", data_email_validator_err = "E-mail address is invalid.", maxlength = "250" }));

            // The variable dropdown list is written empty. Its js-email-var-list class is the hook
            // for filling it in the browser.
            WriteLiteral(@"
				<div class=""input-group-btn input-group-btn-icon"">
					<button type=""button"" id=""toVariableDropdown"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
					<ul class=""dropdown-menu js-email-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""toVariableDropdown""></ul>
				</div>
			</div>
			<span class=""help-block with-errors""></span>
		</div>
		<div class=""form-group"">
			");
Write(Html.LabelFor(m => m.CC));

            WriteLiteral("\n\t\t\t<div class=\"input-group\">\n\t\t\t\t");
// CC takes a list of addresses: it uses emailListValidator instead of the required validator and
// allows up to 500 characters.
Write(Html.TextBoxFor(m => m.CC, new { @class = "form-control cc-email", autocomplete = "one-time-code", data_email_validator = "emailListValidator", data_email_validator_err = "E-mail address is invalid.", maxlength = "500" }));

            WriteLiteral(@"
				<div class=""input-group-btn input-group-btn-icon"">
					<button type=""button"" id=""ccVariableDropdown"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
					<ul class=""dropdown-menu js-email-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""ccVariableDropdown""></ul>
				</div>
			</div>
			<span class=""help-block with-errors""></span>
		</div>
		<div class=""form-group"">
			");
Write(Html.LabelFor(m => m.BCC));

            WriteLiteral("\n\t\t\t<div class=\"input-group\">\n\t\t\t\t");
// BCC follows the same rules as CC: list validator and a 500-character limit.
Write(Html.TextBoxFor(m => m.BCC, new { @class = "form-control bcc-email", autocomplete = "one-time-code", data_email_validator = "emailListValidator", data_email_validator_err = "E-mail address is invalid.", maxlength = "500" }));

            WriteLiteral(@"
				<div class=""input-group-btn input-group-btn-icon"">
					<button type=""button"" id=""bccVariableDropdown"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
					<ul class=""dropdown-menu js-email-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""bccVariableDropdown""></ul>
				</div>
			</div>
			<span class=""help-block with-errors""></span>
		</div>
		<div class=""form-group"">
			");
Write(Html.LabelFor(m => m.Priority));

            WriteLiteral("\n\t\t\t");
// EditorFor picks the editor template that matches Priority's type and metadata instead of forcing
// a text box.
Write(Html.EditorFor(m => m.Priority));

            // Unlike the other inputs, the time zone select uses fixed id and name strings rather
            // than ones built from the field prefix. Its null-if-empty class marks the empty
            // value.
            WriteLiteral(@"
		</div>
		<div class=""form-group"">
			<label class=""control-label"">Time zone for time variables </label>
			<i class=""info-icon icon-info"" uib-tooltip-html=""'<p>This option allows to choose in what time zone<br>the time and date will appear for the following variables:</p><ul><li>LocalDateShort</li><li>LocalDateLong</li><li>LocalDateTimeShort</li><li>LocalDateTimeLong</li><li>LocalDateTimeIso</li><li>BookCreatedDate</li><li>BookCreatedTime</li><li>BookCreatedDateTime</li><li>TtlDateTime</li></ul>'"" tooltip-placement=""right"">
			</i>
			<label class=""control-label local-time-notes"" ng-show=""localTime"">local time: <span ng-bind-html=""localTime | tgDateTime""></span></label>
			<select class=""form-control time-zone-input null-if-empty"" id=""EmailTemplate_TimeZoneForDateTimeVariables"" name=""EmailTemplate.TimeZoneForDateTimeVariables"">
				");
            // Opens a tag helper scope for one option element. The lambda is the child content,
            // run only if the tag's output still needs its content. The string argument identifies
            // this particular tag occurrence.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "295cf675fb1fd53dbed59b960ebfd62103d35f009bdcb2e49eb9b3e203c3eabc16976", async() => {
                WriteLiteral("{{timeZone}}");
            }
            );
            // Creates the option helper and registers it with the context so the runner will
            // process it.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // ng-repeat is added as a plain HTML attribute, so it is copied to the output
            // untouched.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Value must be set before RunAsync, because OptionTagHelper reads it while processing
            // the tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_1.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_1);
            // Runs Init and then ProcessAsync for each helper registered on the context.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper has replaced the content, SetOutputContentAsync runs the child lambda
            // to supply {{timeZone}}.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope and returns the enclosing context; at top level there is none.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral(@"
			</select>
		</div>
		<div class=""form-group"">
			");
Write(Html.LabelFor(m => m.SendFromName));

            // The sender name input is hand-written. IdFor and NameFor target the TemplateString
            // sub-member: with prefix EmailTemplate, the name is
            // EmailTemplate.SendFromName.TemplateString and the id is
            // EmailTemplate_SendFromName_TemplateString. No value attribute is written.
            WriteLiteral("\n\t\t\t<div class=\"input-group\">\n\t\t\t\t<input type=\"text\" class=\"form-control sender-name js-custom-var-insert\"");
            BeginWriteAttribute("id", " id=\"", 4828, "\"", 4880, 1);
WriteAttributeValue("", 4833, Html.IdFor(m => m.SendFromName.TemplateString), 4833, 47, false);

            EndWriteAttribute();
            BeginWriteAttribute("name", " name=\"", 4881, "\"", 4937, 1);
WriteAttributeValue("", 4888, Html.NameFor(m => m.SendFromName.TemplateString), 4888, 49, false);

            EndWriteAttribute();
            WriteLiteral(@" maxlength=""150"" />
				<div class=""input-group-btn input-group-btn-icon"">
					<button type=""button"" id=""sfmVariableDropdown"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
					<ul class=""dropdown-menu js-email-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""sfmVariableDropdown""></ul>
				</div>
			</div>
			<span class=""help-block with-errors""></span>
		</div>
		<div class=""form-group"">
			");
Write(Html.LabelFor(m => m.SendFromEmail));

            // The sender address input uses js-custom-var-replace, where the name input uses
            // js-custom-var-insert, and adds force-trim.
            WriteLiteral("\n\t\t\t<div class=\"input-group\">\n\t\t\t\t<input type=\"text\" class=\"form-control sender-name js-custom-var-replace force-trim\"");
            BeginWriteAttribute("id", " id=\"", 5597, "\"", 5650, 1);
WriteAttributeValue("", 5602, Html.IdFor(m => m.SendFromEmail.TemplateString), 5602, 48, false);

            EndWriteAttribute();
            BeginWriteAttribute("name", " name=\"", 5651, "\"", 5708, 1);
WriteAttributeValue("", 5658, Html.NameFor(m => m.SendFromEmail.TemplateString), 5658, 50, false);

            EndWriteAttribute();
            // senderEmailValidator checks this field, with the same 150-character limit as the
            // sender name.
            WriteLiteral(@" data-sender-email-validator=""senderEmailValidator"" maxlength=""150"" />
				<div class=""input-group-btn input-group-btn-icon"">
					<button type=""button"" id=""sfeVariableDropdown"" class=""btn btn-default dropdown-toggle"" data-toggle=""dropdown"" aria-haspopup=""true"" aria-expanded=""false""><i class=""uil icon-braces""></i></button>
					<ul class=""dropdown-menu js-email-var-list"" role=""menu"" uib-dropdown-menu aria-labelledby=""sfeVariableDropdown""></ul>
				</div>
			</div>
			<span class=""help-block with-errors""></span>
		</div>
		<div class=""language-tabs"">
			<ul class=""nav nav-tabs"">
");
               // Marks the first visible tab header with the "in" class. It is reset before the
               // pane loop.
               bool first = true;

               // GenerateIdFromName replaces characters that are not valid in an id, such as dots
               // and brackets, with underscores. For example, Steps[0].EmailTemplate becomes
               // Steps_0__EmailTemplate, and adding "en" gives the pane id
               // Steps_0__EmailTemplateen.
               string idPrefix = Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName(""));

               // Tab order follows GetSupportedCultures. The pane loop and the add-language loop
               // call it again, so headers and panes line up only when it returns the same order
               // each time.
               foreach (SupportedCulture info in SupportedCulture.GetSupportedCultures()) {

				// The lowercased code serves as both the Templates key and the id suffix.
				string lang = info.CultureCode.ToLowerInvariant();
				// part is null when there is no model.
				var part = Model != null ? Model.Templates[lang] : null;
				// Headers for cultures with no part, or an empty one, get the hidden class.
				// Cultures with content get an empty class.
				string aClass = (part == null || part.IsEmpty) ? "hidden" : string.Empty;

            WriteLiteral("\t\t\t\t\t   <li");
            BeginWriteAttribute("class", " class=\"", 6755, "\"", 6842, 2);
            WriteAttributeValue("", 6763, aClass, 6763, 7, false);
// Writes "in" only for the first culture whose header is visible. Example: if en is empty and de
// and fr have content, en is hidden, de gets "in" and fr gets nothing extra.
WriteAttributeValue(" ", 6770, new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_attribute_value_writer) => {
    PushWriter(__razor_attribute_value_writer);
    if (first && string.IsNullOrEmpty(aClass)) {
        first = false;
        WriteLiteral("in");
    }
    PopWriter();
}
), 6771, 71, false);

            EndWriteAttribute();
            WriteLiteral(">\n\t\t\t\t\t\t   <a");
            // The href #idPrefix+lang must equal the pane id written for the same culture in the
            // second loop.
            BeginWriteAttribute("href", " href=\"", 6856, "\"", 6880, 2);
            WriteAttributeValue("", 6863, "#", 6863, 1, true);
WriteAttributeValue("", 6864, idPrefix + lang, 6864, 16, false);

            EndWriteAttribute();
            WriteLiteral(">");
// The culture's display name, HTML-encoded.
Write(info.Name);

            // Each header carries a close button with the removeLanguage class.
            WriteLiteral("<button type=\"button\" class=\"close removeLanguage\" aria-hidden=\"true\"><i class=\"uil icon-x\"></i></button></a>\n\t\t\t\t\t   </li>\n");
                   } 

            // The add-language header links to #idPrefix + "addlang", which matches the final
            // pane's id.
            WriteLiteral("\t\t\t\t   <li class=\"add-lang\"><a");
            BeginWriteAttribute("href", " href=\"", 7057, "\"", 7083, 3);
            WriteAttributeValue("", 7064, "#", 7064, 1, true);
WriteAttributeValue("", 7065, idPrefix, 7065, 11, false);

            WriteAttributeValue("", 7076, "addlang", 7076, 7, true);
            EndWriteAttribute();
            WriteLiteral(" class=\"pr-2\" data-toggle=\"tab\">Add language</a></li>\n");
            WriteLiteral("\t\t\t</ul>\n\t\t\t<div class=\"tab-content\">\n");
                 // The panes restart the flag, and here it ignores content. The first culture's
                 // pane is always active, even when its header is hidden: in the example above the
                 // en pane is active while de's header has "in".
                 first = true;

               foreach (SupportedCulture info in SupportedCulture.GetSupportedCultures()) {

				string lang = info.CultureCode.ToLowerInvariant();
				var part = Model != null ? Model.Templates[lang] : null;
				// A missing part is replaced by a new EmailTemplatePart, so the member reads below
				// have an object to work on.
				if (part == null) { part = new EmailTemplatePart(); }


            WriteLiteral("\t\t\t\t\t\t<div");
            BeginWriteAttribute("class", " class=\"", 7542, "\"", 7603, 2);
            WriteAttributeValue("", 7550, "tab-pane", 7550, 8, true);
WriteAttributeValue(" ", 7558, new global::Microsoft.AspNetCore.Mvc.Razor.HelperResult(async(__razor_attribute_value_writer) => {
    PushWriter(__razor_attribute_value_writer);
    if (first) {
        first = false;
        WriteLiteral(" active");
    }
    PopWriter();
}
), 7559, 44, false);

            EndWriteAttribute();
            BeginWriteAttribute("id", " id=\"", 7604, "\"", 7627, 2);
WriteAttributeValue("", 7609, idPrefix, 7609, 11, false);

WriteAttributeValue("", 7620, lang, 7620, 7, false);

            EndWriteAttribute();
            WriteLiteral(" data-item-type=\"");
// data-item-type holds the short assembly-qualified name of the part's runtime type, which may be
// a derived type.
Write(BelbeRix.DiagnosticHelper.AssemblyQualifiedShortName(part.GetType()));

            WriteLiteral("\">\n\t\t\t\t\t\t\t");
// Html.Hidden with only a name prepends the field prefix and takes its value from model state or
// view data, so $type, Id and ParentId keep their values across a post.
Write(Html.Hidden("Templates." + lang + ".$type"));

            WriteLiteral("\n\t\t\t\t\t\t\t");
Write(Html.Hidden("Templates." + lang + ".Id"));

            WriteLiteral("\n\t\t\t\t\t\t\t");
Write(Html.Hidden("Templates." + lang + ".ParentId"));

            WriteLiteral(@"
							<div class=""subject-container"">
								<!-- Subject -->
								<div class=""form-group subject-group"">
									<label");
            // The label's for and the input's id come from the same expression, so the label
            // always targets its input. For prefix EmailTemplate and lang en, the id is
            // EmailTemplate_Templates_en_Subject_TemplateString.
            BeginWriteAttribute("for", " for=\"", 7974, "\"", 8095, 1);
WriteAttributeValue("", 7980, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Subject.TemplateString")), 7980, 115, false);

            EndWriteAttribute();
            WriteLiteral(">Subject</label>\n\t\t\t\t\t\t\t\t\t<input");
            BeginWriteAttribute("id", " id=\"", 8128, "\"", 8248, 1);
WriteAttributeValue("", 8133, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Subject.TemplateString")), 8133, 115, false);

            EndWriteAttribute();
            WriteLiteral(" class=\"form-control subject\" type=\"text\"");
            BeginWriteAttribute("name", "\n\t\t\t\t\t\t\t\t\t\t   name=\"", 8290, "\"", 8400, 1);
WriteAttributeValue("", 8310, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Subject.TemplateString"), 8310, 90, false);

            EndWriteAttribute();
            BeginWriteAttribute("value", "\n\t\t\t\t\t\t\t\t\t\t   value=\"", 8401, "\"", 8466, 1);
// The subject value is passed as a non-literal attribute value, so it is HTML-encoded.
WriteAttributeValue("", 8422, part != null ? part.Subject.TemplateString : "", 8422, 44, false);

            EndWriteAttribute();
            // The quick preview group with the item dropdown renders only when lastProcessedItems
            // is non-empty. Its preview input accepts up to 14 characters.
            WriteLiteral(@" />
								</div>
								<!-- ~ Subject -->
								<!-- Preview button -->
								<div ng-if=""lastProcessedItems.length>0"" class=""form-group preview-button-group"">
									<div class=""input-group"">
										<input type=""text"" class=""form-control preview-input upper-case editable-in-read-only"" maxlength=""14""/>
										<div class=""input-group-btn"">
											<button type=""button"" class=""md-new-button md-contained preview-button editable-in-read-only"" ng-click=""showPreviewQuick($event)"">Preview</button>
											<button type=""button"" class=""btn btn-default dropdown-toggle editable-in-read-only"" data-toggle=""dropdown"">
												<span class=""caret""></span>
											</button>
											<ul class=""dropdown-menu dropdown-menu-right"">
												<li ng-click=""showPreview($event, item)"" ng-repeat=""item in lastProcessedItems""><span>{{item.itemCode}}</span></li>
											</ul>
										</div>
									</div>
									<span class=""help-block with-errors hide""></span>
								</div>
								<div ng-els");
            // This write completes the ng-else attribute begun by the previous one. It shows the
            // preview button that needs no processed item.
            WriteLiteral(@"e class=""form-group preview-button-group"">
									<button type=""button"" class=""md-new-button md-contained preview-button editable-in-read-only"" ng-click=""showNoContextPreview($event)"">Preview</button>
								</div>
								<!-- ~ Preview button -->
							</div>
							<div class=""form-group"">
								<label");
            BeginWriteAttribute("for", " for=\"", 9803, "\"", 9921, 1);
WriteAttributeValue("", 9809, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Body.TemplateString")), 9809, 112, false);

            EndWriteAttribute();
            WriteLiteral(">E-mail body</label>\n\t\t\t\t\t\t\t\t<textarea");
            BeginWriteAttribute("id", " id=\"", 9960, "\"", 10077, 1);
WriteAttributeValue("", 9965, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+ ".Body.TemplateString")), 9965, 112, false);

            EndWriteAttribute();
            BeginWriteAttribute("name", "\n\t\t\t\t\t\t\t\t\t\tname=\"", 10078, "\"", 10182, 1);
WriteAttributeValue("", 10095, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Body.TemplateString"), 10095, 87, false);

            EndWriteAttribute();
            WriteLiteral("\n\t\t\t\t\t\t\t\t\t\tclass=\"form-control htmleditor email-html-editor\">");
// Write HTML-encodes the stored body inside the textarea. A null body writes nothing.
Write(part != null ? part.Body.TemplateString : null);

            // The Author and LastSave hidden inputs are written with names but no value attribute.
            WriteLiteral("</textarea>\n\t\t\t\t\t\t\t\t<input type=\"hidden\" class=\"js-author\"");
            BeginWriteAttribute("name", " name=\"", 10345, "\"", 10426, 1);
WriteAttributeValue("", 10352, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Author"), 10352, 74, false);

            EndWriteAttribute();
            WriteLiteral(" />\n\t\t\t\t\t\t\t\t<input type=\"hidden\" class=\"js-last-save\"");
            BeginWriteAttribute("name", " name=\"", 10480, "\"", 10563, 1);
WriteAttributeValue("", 10487, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".LastSave"), 10487, 76, false);

            EndWriteAttribute();
            // The default-styles checkbox posts true only when checked. No checked attribute or
            // hidden false companion is written, so an unchecked box sends nothing.
            WriteLiteral(" />\n\t\t\t\t\t\t\t</div>\n\n\t\t\t\t\t\t\t<!-- Apply styles -->\n\t\t\t\t\t\t\t<div class=\"form-group mb-3\">\n\t\t\t\t\t\t\t\t<label class=\"text-normal flex items-center\">\n\t\t\t\t\t\t\t\t\t<input type=\"checkbox\" class=\"mr-2\"");
            BeginWriteAttribute("id", " id=\"", 10747, "\"", 10872, 1);
WriteAttributeValue("", 10752, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Body.ApplyDefaultStyles")), 10752, 120, false);

            EndWriteAttribute();
            BeginWriteAttribute("name", " \n\t\t\t\t\t\t\t\t\t\t   name=\"", 10873, "\"", 10989, 1);
WriteAttributeValue("", 10894, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".Body.ApplyDefaultStyles"), 10894, 95, false);

            EndWriteAttribute();
            // The "Attach PDF document" checkbox has no name, so it is never posted. It works only
            // through its js-attach-pdf class.
            WriteLiteral(@" value=""true"" /> Enable default styles
									<i class=""icon-excl has-tooltip ml-2"" data-tooltip-placement=""auto top"" ng-smart-tooltip=""getCustomEmailSettingsLink()""></i>
								</label>
							</div>
							<!-- ~Apply styles -->
							
							<!-- PDF attachment -->
							<div class=""form-group mb-0"">
								<label class=""text-normal flex items-center"">
									<input type=""checkbox"" class=""mr-2 js-attach-pdf""> Attach PDF document
								</label>
							</div>
							<div class=""pdf-template"">
								<div class=""form-group validate-invisible mt-15"">
									<label");
            // The PDF file name field sits inside pdf-template and uses attachedPdfNameValidator
            // with a 250-character limit.
            BeginWriteAttribute("for", " for=\"", 11572, "\"", 11693, 1);
WriteAttributeValue("", 11578, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".PdfName.TemplateString")), 11578, 115, false);

            EndWriteAttribute();
            WriteLiteral(">PDF attachment name</label>\n\t\t\t\t\t\t\t\t\t<i class=\"icon-excl pdf-name-help\"></i>\n\t\t\t\t\t\t\t\t\t<input");
            BeginWriteAttribute("id", " id=\"", 11787, "\"", 11907, 1);
WriteAttributeValue("", 11792, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates." + lang + ".PdfName.TemplateString")), 11792, 115, false);

            EndWriteAttribute();
            WriteLiteral(" class=\"form-control pdf-name validate\" type=\"text\"");
            BeginWriteAttribute("name", "\n\t\t\t\t\t\t\t\t\t\t   name=\"", 11959, "\"", 12069, 1);
WriteAttributeValue("", 11979, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".PdfName.TemplateString"), 11979, 90, false);

            EndWriteAttribute();
            WriteLiteral(@" maxlength=""250""
										   data-attached-pdf-name-validator=""attachedPdfNameValidator"" />
									<span class=""help-block with-errors""></span>
								</div>
								<div class=""form-group validate-invisible mb-15"">
									<label");
            BeginWriteAttribute("for", " for=\"", 12305, "\"", 12426, 1);
WriteAttributeValue("", 12311, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+ ".PdfBody.TemplateString")), 12311, 115, false);

            EndWriteAttribute();
            // The "copy from e-mail body" link uses the copy-from-email class. The PDF body
            // textarea below is checked by attachedPdfValidator.
            WriteLiteral(">PDF body</label>\n\t\t\t\t\t\t\t\t\t<a class=\"with-action copy-from-email\">copy from e-mail body</a>\n\t\t\t\t\t\t\t\t\t<textarea");
            BeginWriteAttribute("id", " id=\"", 12537, "\"", 12657, 1);
WriteAttributeValue("", 12542, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates." + lang + ".PdfBody.TemplateString")), 12542, 115, false);

            EndWriteAttribute();
            BeginWriteAttribute("name", "\n\t\t\t\t\t\t\t\t\t\t\tname=\"", 12658, "\"", 12766, 1);
WriteAttributeValue("", 12676, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+ ".PdfBody.TemplateString"), 12676, 90, false);

            EndWriteAttribute();
            WriteLiteral(@" class=""form-control htmleditor pdf-html-editor validate""
											data-attached-pdf-validator=""attachedPdfValidator""></textarea>
									<span class=""help-block with-errors mt-10""></span>
								</div>
								<div class=""form-group validate-invisible checkbox checkbox-fix mb-0"">
									<label>
										<input type=""checkbox""");
            // The EnableLinksInPdf checkbox follows the same pattern: value true, posted only when
            // checked.
            BeginWriteAttribute("id", " id=\"", 13102, "\"", 13216, 1);
WriteAttributeValue("", 13107, Html.GenerateIdFromName(ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".EnableLinksInPdf")), 13107, 109, false);

            EndWriteAttribute();
            BeginWriteAttribute("name", "\n\t\t\t\t\t\t\t\t\t\t\t   name=\"", 13217, "\"", 13322, 1);
WriteAttributeValue("", 13238, ViewData.TemplateInfo.GetFullHtmlFieldName("Templates."+lang+".EnableLinksInPdf"), 13238, 84, false);

            EndWriteAttribute();
            WriteLiteral(" value=\"true\"");
            BeginWriteAttribute("class", " class=\"", 13336, "\"", 13344, 0);
            EndWriteAttribute();
            WriteLiteral(@"> Enable links in PDF document.
									</label>
								</div>
							</div>
							<!-- PDF attachment -->
						</div>
");
                   } 

            // The add-language pane's id is idPrefix + "addlang", the target of the add-lang
            // header.
            WriteLiteral("\t\t\t\t<div class=\"tab-pane\"");
            BeginWriteAttribute("id", " id=\"", 13506, "\"", 13529, 2);
WriteAttributeValue("", 13511, idPrefix, 13511, 11, false);

            WriteAttributeValue("", 13522, "addlang", 13522, 7, true);
            EndWriteAttribute();
            WriteLiteral(">\n\t\t\t\t\t<select class=\"addLanguage form-control\">\n\t\t\t\t\t\t");
            // The leading option has an empty value and prompts the user to choose a language.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "295cf675fb1fd53dbed59b960ebfd62103d35f009bdcb2e49eb9b3e203c3eabc43818", async() => {
                WriteLiteral("Choose new language");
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
            WriteLiteral("\n");
                       // Lists only cultures that have no part or an empty one. Here
                       // info.CultureCode is used as the Templates key directly, while the other
                       // two loops lowercase it first.
                       foreach (SupportedCulture info in SupportedCulture.GetSupportedCultures()) {
					var part = Model != null ? Model.Templates[info.CultureCode] : null;
					// Cultures that already have content are skipped.
					if (part != null && !part.IsEmpty) { continue; }

            WriteLiteral("\t\t\t\t\t\t\t");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "295cf675fb1fd53dbed59b960ebfd62103d35f009bdcb2e49eb9b3e203c3eabc45475", async() => {
Write(info.Name);

            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // Renders the value attribute, the lowercased culture code, into a buffer so it can be
            // assigned to OptionTagHelper.Value.
            BeginWriteTagHelperAttribute();
WriteLiteral(info.CultureCode.ToLower());

            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
            // The same value is also recorded as a tag helper attribute, so the output option
            // carries it.
            __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n");
						}

            // The placeholder subject input and editor area have no names, so they contribute
            // nothing to a post.
            WriteLiteral(@"					</select>
					<div class=""email-template-part-placeholder"">
						<div class=""form-group mt-5"">
							<label>Subject</label>
							<input class=""form-control"" type=""text"" />
						</div>
						<div class=""form-group"">
							<label>Body</label>
							<div class=""template-editor-placeholder""></div>
						</div>
					</div>
				</div>
			</div>
		</div>
	</div>
</div>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected properties are assigned before ExecuteAsync runs. The default! initializers
        /// only satisfy nullability until then.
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
        /// Html is typed to the email template model, which lets the LabelFor, TextBoxFor, IdFor
        /// and NameFor lambdas above use its members.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<BrivoLio.TextTemplates.EmailTemplate> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
