/*
 * Renders a modal dialog for an electronic ticket record. It shows a passenger and booking header,
 * a coupon table, the endorsement and fare and tax breakdown, a fare-basis filter form and a
 * comments panel. The server writes the markup as fixed text, and every {{...}} expression and
 * ng-, uib- and editable attribute passes through untouched. AngularJS evaluates them in the
 * browser against a scope that must supply ticket, tags, filter, comments and the handler
 * functions. ExecuteAsync writes the literal chunks in order, and only the filter form goes
 * through tag helpers: a scope is opened, two helpers are attached, the form body is rendered
 * through a callback, and the scope is closed.
 */
namespace AspNetCoreGeneratedDocument
{
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"56236fd2df1845b00b4d1fbfc3d5cda828fb58410b462c01263cd08d6ba76333", @"/Views/PriceOptimizerMonitor/Ticket.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"e835ef9083efda57827c9c70fdb61bbc277a1c6bd75ffeb2c02e92476c1c24a1", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/PriceOptimizerMonitor/Ticket.cshtml")]
    #nullable restore
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_PriceOptimizerMonitor_Ticket : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    #nullable disable
    {
        /// <summary>
        /// This attribute is static and shared by every instance, and writes name="filterForm" on
        /// the form as an HtmlString, so the value is not encoded again. AngularJS publishes the
        /// form controller under that name. The has-error classes and the Show Rule button read it
        /// through filterForm.X.$invalid, so renaming it here breaks those expressions.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("name", new global::Microsoft.AspNetCore.Html.HtmlString("filterForm"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Holds the context of the tag helper element being rendered. Begin sets it and End
        /// replaces it with the enclosing context, so it is only meaningful between those two
        /// calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Receives the text captured between BeginWriteTagHelperAttribute and
        /// EndWriteTagHelperAttribute, and is used once, for the novalidate attribute.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Assigned just before being added to the form's execution context; nothing else in this
        /// page reads these two fields.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        /// <summary>
        /// Runs the helpers attached to an execution context; the field initializer gives each page
        /// object its own runner.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The manager is created lazily on first use with the page's own start and end
                // writing-scope methods. Child content rendered inside a tag helper is then
                // buffered into that helper's output instead of going straight to the response.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// The view activator assigns the injected properties before ExecuteAsync runs; default!
        /// only silences nullable warnings until then. Html is the only one this page uses, to wrap
        /// the novalidate value.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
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
        /// Output order equals call order, because each WriteLiteral appends to the response
        /// writer. The form's Write lands between the markup before and after it, so the chunks
        /// cannot be reordered.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Header table: passenger name, PNR with an optional split-PNR tooltip, the PCC, and a
            // sync status and refresh icon that are hidden for light tickets.
            WriteLiteral("<div class=\"modal-ticket\">\n\t<div class=\"modal-header\">\n\t\t<button type=\"button\" class=\"close\" ng-click=\"close()\"><i class=\"uil icon-x\"></i></button>\n\t\t<h4 class=\"flex items-center w-full font-medium\">\n\t\t\t<span class=\"title-content\">Electronic Ticket Record</span>\n\t\t\t<div class=\"ml-auto\">{{ticket.TicketNo | ticketNumber}}</div>\n\t\t</h4>\n\t</div>\n\t<div class=\"modal-body\">\n\t\t<table class=\"table table-condensed title\" ng-class=\"{\'with-tags\': tags.length}\">\n\t\t\t<tbody>\n\t\t\t\t<tr>\n\t\t\t\t\t<td>Passenger</td>\n\t\t\t\t\t<td ng-content-change=\"ticket.PaxSurname+ticket.PaxFirstname+ticket.PaxFirstnameCleared\" class=\"pr-00\">\n\t\t\t\t\t\t<span ng-ellipsis-tooltip class=\"ellipsize block short-200\" uib-tooltip-html=\"fullPassengerName\" tooltip-enable=\"false\">\n\t\t\t\t\t\t\t{{fullPassengerName}}\n\t\t\t\t\t\t</span>\n\t\t\t\t\t</td>\n\t\t\t\t\t<td>PNR</td>\n\t\t\t\t\t<td ng-content-change=\"ticket.bookingPnr\">\n\t\t\t\t\t\t{{pnr}}<span ng-if=\"splittedPnr\" class=\"text-muted ml-5\">|<span class=\"cursor-default ml-5\" uib-tooltip-html=\"splittedPnrTooltip\">{{splittedPnr}}</span></span>\n\t\t\t\t");
            // Chunk boundaries fall at arbitrary points, even inside tags and attribute names.
            // They are harmless only because the chunks are written back to back.
            WriteLiteral(@"	</td>
					<td>{{bookingGdsType | ticketPccTitle}}</td>
					<td ng-content-change=""ticket.PCC"">{{ticket.PCC}}</td>
					<td class=""pr-00"">
						<div ng-if=""!isLightTicketType"">
                            <b>Synced</b>
							<span uib-tooltip-html=""getSyncTooltip()"" tooltip-enable=""!isSynced"" ng-bind-html=""getSyncTitle()""></span>
							<i class=""uil icon-refresh-cw disable-on-action"" ng-click=""refreshTicket($event)""></i>
						</div>
					</td>
				</tr>
				<tr>
					<td>Ticket</td>
					<td ng-content-change=""ticket.CarrierCode+ticket.TicketNo"">
						<span ng-if=""ticket.CarrierCode"">({{ticket.CarrierCode}})</span> {{ticket.TicketNo | ticketNumber}} <span ng-if=""isLightTicketType"" class=""text-muted"">(Light Ticketing)</span>
					</td>
					<td>Date of Issue</td>
					<td ng-content-change=""ticket.IssuedDate"">
						<span ng-if=""!issueTimeUndefined"" ng-bind-html=""ticket.IssuedDate | tgDateTime""></span>
						<span ng-if=""issueTimeUndefined"" ng-bind-html=""ticket.IssuedDate | tgDayMonthYear""></span>
					");
            // The Tagged row appears only when tags is non-empty, matching the with-tags class set
            // on the table above. The coupon table that follows is hidden for light tickets. Its
            // rows are sorted by CouponNo, and clicking a row calls selectCoupone with that
            // coupon's fare basis.
            WriteLiteral(@"</td>
					<td>IATA</td>
					<td ng-content-change=""ticket.IATA"">{{ticket.IATA}}</td>
					<td></td>
				</tr>
				<tr ng-if=""tags.length"">
					<td>Tagged</td>
					<td colspan=""5"">
						<span ng-repeat=""tag in tags"" class=""ticket-tag"" uib-tooltip-html=""getTagTooltip(tag)"">{{tag.TagName}}</span>
					</td>
				</tr>
			</tbody>
		</table>
		<div ng-if=""!isLightTicketType"">
			<table class=""table table-striped table-condensed coupons heading-table centered-table table-hover flash-updatable"">
				<thead>
					<tr>
						<th>Coupon</th>
						<th>Carrier</th>
						<th>Flight</th>
						<th>Class</th>
						<th>Date</th>
						<th>DEP&#8198;ARR</th>
						<th>Time</th>
						<th>Segment</th>
						<th>Farebasis</th>
						<th>Status</th>
						<th>Baggage</th>
					</tr>
				</thead>
				<tbody>
					<tr ng-repeat=""coupon in ticket.Coupons | orderBy:'CouponNo'"" ng-click=""selectCoupone(coupon.FareBasis)"" ng-class=""{'has-preset': getPresets(coupon.FareBasis).length > 0}"">
						<td>{{coupon.CouponNo}}</td>
				");
            // Every coupon column passes through ticketArunkFilter with the coupon's
            // DepartureCode. Date and time both come from DepartureDateTime after
            // ticketDepartureDateTimeFilter, which also receives FlightNo. They are then formatted
            // separately, as day-month and as hours-minutes.
            WriteLiteral(@"		<td>{{coupon.CarrierCode | ticketArunkFilter:coupon.DepartureCode}}</td>
						<td class=""h-right pr-15"">{{coupon.FlightNo | ticketArunkFilter:coupon.DepartureCode | flightNumber}}</td>
						<td>{{coupon.BookingClass | ticketArunkFilter:coupon.DepartureCode}}</td>
						<td>{{coupon.DepartureDateTime | ticketDepartureDateTimeFilter:coupon.FlightNo | ticketArunkFilter:coupon.DepartureCode | tgLocalDayMonth}}</td>
						<td>{{coupon.DepartureCode}}&#8198;{{coupon.ArrivalCode | ticketArunkFilter:coupon.DepartureCode}}</td>
						<td>{{coupon.DepartureDateTime | ticketDepartureDateTimeFilter:coupon.FlightNo | ticketArunkFilter:coupon.DepartureCode | tgLocalHoursMinutes}}</td>
						<td>{{coupon.StatusInfo | ticketArunkFilter:coupon.DepartureCode}}</td>
						<td ng-class=""{'important': filter.FarebasisSource.length > 1}"">{{coupon.FareBasis | ticketArunkFilter:coupon.DepartureCode}}</td>
						<td>{{coupon.CouponStatusText | ticketArunkFilter:coupon.DepartureCode}}</td>
						<td class=""ticket-baggage"" ng-bind-");
            // "ng-bind-" ended the previous chunk and "html" starts this one, so the attribute
            // exists only once both are written. The baggage cell binds HTML rather than plain
            // text.
            WriteLiteral(@"html=""coupon.Baggage | ticketArunkFilter:coupon.DepartureCode""></td>
					</tr>
				</tbody>
			</table>
			<dl class=""dl-horizontal endorsment"">
				<dt class=""mb-0.5"">Endorsement</dt>
				<dd ng-content-change=""ticket.Endorsment"" class=""mb-0.5""><span class=""initialism"">{{ticket.Endorsment}}</span></dd>
				<dt ng-if=""ticket.TourId"">Tour code</dt>
				<dd ng-content-change=""ticket.TourId"" ng-if=""ticket.TourId""><span class=""initialism"">{{ticket.TourId}}</span></dd>
			</dl>
			<div class=""panel panel-default taxes"">
				<div class=""panel-body"">
					<div class=""row"">
						<div class=""col-md-2""><strong>Base fare</strong></div>
						<div class=""col-md-2 text-right nowrap pr-30"" ng-content-change=""ticket.BaseFare"" ng-bind-html=""ticket | ticketBaseFare""></div>
					</div>
					<div class=""row"" ng-show=""ticket.EquivFare"">
						<div class=""col-md-2""><strong>Equiv fare</strong></div>
						<div class=""col-md-2 text-right pr-30"" ng-content-change=""ticket.EquivFare"" ng-bind-html=""ticket.EquivFare""></div>
					</div");
            // The tax detail panel is collapsed through isTaxesCollapsed and toggled by an icon
            // that shows only when ticket.Taxes has entries. Each tax row shows its code, trimmed
            // amount and optional description.
            WriteLiteral(@">
					<div class=""row"">
						<div class=""col-md-2""><strong>Taxes</strong></div>
						<div class=""col-md-2 text-right pr-30"" ng-content-change=""ticket.TaxTotal"" ng-bind-html=""ticket.TaxTotal | ticketFare""></div>
						<div class=""col-md-1 ml--30"" ng-content-change=""ticket.TaxTotal"" ng-if=""ticket.Taxes.length > 0""><i class=""icon-excl"" ng-click=""taxesToggle()""></i></div>
					</div>
					<div class=""panel panel-default mb-0.5 ml-0"" uib-collapse=""isTaxesCollapsed"">
						<div class=""panel-body"">
							<table>
								<tbody>
									<tr class=""tax"" ng-repeat=""tax in ticket.Taxes"">
										<td>{{tax.TaxCode}}</td>
										<td><span class=""small-95"">{{tax.Amount | trim}}</span></td>
										<td><span ng-if=""tax._description"">{{tax._description}}</span></td>
									</tr>
								</tbody>
							</table>
						</div>
					</div>
					<div class=""row"">
						<div class=""col-md-2""><strong>{{totalTitle}}</strong></div>
						<div class=""col-md-2 text-right pr-30"" ng-content-change=""ticket.Total"" ng-bind-htm");
            // The total row's label comes from totalTitle and its amount from the scope value
            // total; ticket.Total appears only in ng-content-change. The FOP note, OB fee row and
            // refund link are each conditional, and the fare calculation is formatted with
            // bookingGdsType.
            WriteLiteral(@"l=""total | ticketFare""></div>
						<div class=""col-md-7 fop"" ng-content-change=""ticket.FOP"" ng-if=""ticket.FOP"">(FOP: {{ticket.FOP}})</div>
					</div>
					<div class=""row"" ng-show=""ticket.ObFees"">
						<div class=""col-md-2 text-muted""><strong>OB fee</strong></div>
						<div class=""col-md-2 text-right pr-30 text-muted"" ng-content-change=""ticket.ObFees"" ng-bind-html=""ticket.ObFees""></div>
					</div>
					<div class=""row mt-10 fare-calculation"">
						<div ng-content-change=""ticket.FareCalculation"" class=""inline-block"">
							{{ticket.FareCalculation | fareCalculation:bookingGdsType}}
						</div>
						<a class=""ml-15"" ng-if=""showSeeTicketRefund"" ng-href=""{{ticketDetailsUrl}}"" target=""_blank"">see ticket refund</a>
					</div>
					<div class=""row"" ng-if=""ticket.InExchangeOfTicketNo"">
						<div class=""col-md-2""><strong>In exchange of</strong></div>
						<div class=""col-md-2 text-right pr-30"">{{ticket.InExchangeOfTicketNo | ticketNumber}}</div>
					</div>
					<div class=""row"" ng-if=""ticket.OriginalTicke");
            // A row for the previous ticket number, with issue date and city in brackets when
            // present. This chunk also closes the tax panel before the form begins.
            WriteLiteral(@"tNo"">
						<div class=""col-md-2""><strong>Original issue</strong></div>
						<div class=""col-md-2 text-right pr-30"">{{ticket.OriginalTicketNo | ticketNumber}}</div>
						<div class=""col-md-7 ml--25 text-muted"" ng-if=""ticket.OriginalIssueDate"">(Issue date: <span ng-bind-html=""ticket.OriginalIssueDate | tgDateTime""></span><span ng-if=""originalIssueCity"">, <span ng-bind-html=""originalIssueCity""></span></span>)</div>
					</div>
				</div>
			</div>
			");
            // Opens a tag helper scope for the form element with both start and end tags. The
            // string is this element's unique id. The lambda is the form body, which runs only
            // when its content is requested, normally at SetOutputContentAsync below.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "56236fd2df1845b00b4d1fbfc3d5cda828fb58410b462c01263cd08d6ba7633317002", async() => {
                // Form body: one row of required selects for From, To, Carrier, Farebasis and
                // Departure. Each is bound to filter and fed from its matching Source list sorted
                // by value, and all are disabled while filter.Empty is true.
                WriteLiteral(@"
				<table class=""table table-condensed search heading-table"">
					<thead>
						<tr>
							<th>From</th>
							<th>To</th>
							<th>Carrier</th>
							<th>Farebasis</th>
							<th>Departure</th>
							<th class=""issue"">Issue date</th>
							<th>&nbsp;</th>
							<th>&nbsp;</th>
						</tr>
					</thead>
					<tbody>
						<tr>
							<td>
								<div class=""form-group"">
									<select class=""form-control force-valid"" name=""From"" ng-model=""filter.From"" ng-options=""item for item in filter.FromSource | orderBy:'item'"" required=""required"" ng-restore-by-esc=""true"" ng-disabled=""filter.Empty"" />
								</div>
							</td>
							<td>
								<div class=""form-group"" ng-class=""{ 'has-error': filterForm.To.$invalid}"">
									<select class=""form-control force-valid"" name=""To"" ng-model=""filter.To"" ng-options=""item for item in filter.ToSource | orderBy:'item'"" required=""required"" ng-restore-by-esc=""true"" ng-disabled=""filter.Empty"" />
								</div>
							</td>
							<td>
								<div class=""form-group""");
                WriteLiteral(@" ng-class=""{ 'has-error': filterForm.Carrier.$invalid}"">
									<select class=""form-control force-valid"" name=""Carrier"" ng-model=""filter.Carrier"" ng-options=""item for item in filter.CarrierSource | orderBy:'item'"" required=""required"" ng-restore-by-esc=""true"" ng-disabled=""filter.Empty"" />
								</div>
							</td>
							<td>
								<div class=""form-group"" ng-class=""{ 'has-error': filterForm.Farebasis.$invalid}"">
									<select class=""form-control force-valid"" name=""Farebasis"" ng-model=""filter.Farebasis"" ng-options=""item for item in filter.FarebasisSource | orderBy:'item'"" required=""required"" ng-restore-by-esc=""true"" ng-disabled=""filter.Empty"" />
								</div>
							</td>
							<td>
								<div class=""form-group"" ng-class=""{ 'has-error': filterForm.Departure.$invalid}"">
									<select class=""form-control force-valid"" name=""Departure"" ng-model=""filter.Departure"" ng-options=""item as item | tgLocalDayMonth for item in filter.DepartureSource | orderBy:'item'"" required=""required"" ng-restore-by-esc=""tru");
                // The issue date is shown in a text box and picked in a dropdown datetimepicker at
                // day resolution, whose selection calls onIssueSelected. The Show Rule button
                // passes the whole form to showFarebasis.
                WriteLiteral(@"e"" ng-disabled=""filter.Empty"" />
								</div>
							</td>
							<td>
								<div class=""form-group issue dropdown"" ng-class=""{'has-error': filterForm.Issue.$invalid}"" ng-disabled=""filter.Empty"">
									<a id=""issueDateTrigger"" role=""button"" data-toggle=""dropdown"" data-target=""#"" href=""#"">
										<div class=""input-group"">
											<input type=""text"" class=""form-control force-valid"" ng-model=""issueDate"" required=""required"" />
											<span class=""input-group-addon""><i class=""uil icon-calendar""></i></span>
										</div>
									</a>
									<ul class=""dropdown-menu"" role=""menu"" aria-labelledby=""dLabel"">
										<datetimepicker ng-model=""filter.Issue"" on-set-time=""onIssueSelected(newDate, oldDate)"" datetimepicker-config=""{ dropdownSelector: '#issueDateTrigger', minView: 'day' }"" />
									</ul>
								</div>
							</td>
							<td></td>
							<td class=""pr-0"">
								<button class=""md-new-button md-contained show pull-right"" ng-click=""showFarebasis(filterForm)"" ng-disabled=""filterForm.");
                // Show Rule stays disabled while any required field is invalid or
                // isFarebasisEnabled is false.
                WriteLiteral("$invalid || !isFarebasisEnabled\">Show Rule</button>\n\t\t\t\t\t\t\t</td>\n\t\t\t\t\t\t</tr>\n\t\t\t\t\t</tbody>\n\t\t\t\t</table>\n\t\t\t");
            }
            );
            // Each helper is created through CreateTagHelper so its dependencies are supplied,
            // then added to the context so the runner processes it.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            // RenderAtEndOfFormTagHelper writes content that other helpers queued for the end of
            // the form, just before the closing tag.
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Attributes not bound to a helper property are kept as plain HTML attributes and
            // copied to the output unchanged.
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // Nothing is written between Begin and End, so the buffer captures no content. With
            // Minimized style only the bare name novalidate is rendered. That turns off the
            // browser's own validation, leaving AngularJS's required checks to drive the has-error
            // styling.
            BeginWriteTagHelperAttribute();
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __tagHelperExecutionContext.AddHtmlAttribute("novalidate", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
            // Runs Init and then ProcessAsync of each attached helper against this context.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no helper replaced the content, the body callback runs now to fill it. When a
            // helper has already set content, the callback's markup is not used.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished element: any pre-element content, the start tag with its
            // attributes, the body, any post content and the end tag.
            Write(__tagHelperExecutionContext.Output);
            // Closes the form's scope and stores the enclosing context that End returns.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // Comments panel: each comment is edited in place through editable-text with a
            // 1000-character cap, and saving calls updateComment with the comment Id and the new
            // text. Edit and remove icons show only when isEditable(comment) is true and that
            // comment's inline form is not visible.
            WriteLiteral(@"
		</div>
		<div class=""comments"" ng-class=""{'comments-empty': !comments.length}"">
			<div class=""panel panel-default"">
				<div class=""panel-body scrollbar-dynamic"" ng-scrollbar>
					<ul class=""list-unstyled"">
						<li ng-repeat=""comment in comments"" class=""comment-item"" ng-class=""{'editable': isEditable(comment)}"">
							<span class=""comment-content"" e-form=""commentForm_{{comment.Id}}"" e-clickable=""true"" editable-text=""comment.Content"" e-maxlength=""1000"" onshow=""onEditCommentShow(this)"" onhide=""onEditCommentHide(this)"" onbeforesave=""updateComment(comment.Id, $data)"">{{comment.Content}}</span>
							<div class=""notes"" ng-show=""comment.FullUserName"">
								<span ng-bind-html=""comment.LastSave | tgDateTime""></span> by {{comment.FullUserName}}
								<span ng-if=""isEditable(comment)"" ng-show=""!this['commentForm_' + comment.Id].$visible"">
									<i uib-tooltip=""Edit comment"" ng-click=""editComment(this, comment.Id)"" class=""uil icon-pencil hide edit-comment-icon""></i>
									<i uib-tooltip=""Remove comme");
            // A new comment goes through addComment with the entered text under the same
            // 1000-character cap. The footer OK button and the header close button both call
            // close().
            WriteLiteral(@"nt"" ng-click=""deleteComment(comment.Id)"" class=""uil icon-trash-2 hide remove-comment-icon""></i>
								</span>
							</div>
						</li>
					</ul>
				</div>
			</div>
			<div class=""comments-add"">
				<a href=""#"" editable-text=""newComment"" e-maxlength=""1000"" onbeforesave=""addComment($data)"" onshow=""onEditCommentShow(this)"" onhide=""onEditCommentHide(this)"">add comment</a>
			</div>
		</div>
	</div>
	<div class=""modal-footer"">
		<button type=""button"" class=""md-new-button md-contained"" ng-click=""close()"">OK</button>
	</div>
</div>");
        }
        #pragma warning restore 1998
    }
}
