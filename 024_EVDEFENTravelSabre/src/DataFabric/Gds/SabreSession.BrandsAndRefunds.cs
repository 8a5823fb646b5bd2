using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.API.Internal;
using EVDEFEN.Configuration;
using BrivoLio;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
	{
		private async Task<GdsFareBasisBrand[]> ProcessFareResponseForBrandsAsync(DataContext context, FareRS fareRs, string originCountry, string destinationCountry, BrandIdentityTypeEnum brandIdentityType, CancellationToken ct)
		{
			var destinations = new List<GdsFareBasisBrand>();
			if (fareRs.FareBasis != null)
			{
				foreach (var basis in fareRs.FareBasis)
				{
					string carrierCode = basis.AdditionalInformation.Airline.Code;
					string brandCode = basis.AdditionalInformation.Brand?.BrandCode;

					// A missing or unparsable program id leaves programId at 0, which skips the
					// tier lookup.
					long.TryParse(basis.AdditionalInformation.Brand?.ProgramID, out var programId);

					// The tier is looked up only for tier-based identity with a positive program
					// id; otherwise the level is -1.
					int? brandLvl = brandIdentityType == BrandIdentityTypeEnum.TierBased && programId > 0 ? await GetBrandTierLevelAsync(context, brandCode, programId, carrierCode, ct).NoContext() : -1;

					destinations.Add(new GdsFareBasisBrand(carrierCode, basis.Code, originCountry, destinationCountry, GetFareType(basis), brandCode, brandLvl.GetValueOrDefault(),
						basis.AdditionalInformation.Brand?.BrandName, basis.AdditionalInformation.Brand?.ProgramCode, basis.AdditionalInformation.Brand?.ProgramID, basis.AdditionalInformation.Brand?.ProgramName, basis.AdditionalInformation.Brand?.SystemCode, GdsEnum.Sabre));
				}
			}

			return destinations.ToArray();
		}

		private async Task<int> GetBrandTierLevelAsync(DataContext context, string brandCode, long programId, string carrierCode, CancellationToken ct)
		{
			int brandTierLevel = -1;
			if (!string.IsNullOrWhiteSpace(brandCode) && programId > 0)
			{
				SabreBrand sabreBrand = await SabreBrand.GetStoredAsync(context, carrierCode, programId, brandCode, ct).NoContext();
				if (sabreBrand != null)
				{
					// A brand whose discontinue date has passed is treated as not cached, so the
					// carrier's brands are fetched again. A missing discontinue date counts as
					// never discontinued.
					if ((sabreBrand.DiscontinueDate ?? DateTime.MaxValue) <= DateTime.UtcNow)
						sabreBrand = null;
					else
					{
						//check if brand.lastchek was today (considering the tz)
						var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, CurrentPCC ?? IPCC, false, ct).NoContext();
						var home = office == null ? null : await office.HomeCityAsync(context, ct).NoContext();
						// The cached brand is stale once the office's home-city local date has
						// moved past the local date of its last save. Without a home city, it
						// falls back to a plain age limit of over 12 hours since the last save.
						if (home != null ? home.Now(context).Date > home.UtcToLocalTime(context, sabreBrand.LastSave).Date : DateTime.UtcNow.Subtract(sabreBrand.LastSave).TotalHours > 12)
							sabreBrand = null;
					}
				}

				if (sabreBrand == null)
				{
					SabreBrand[] brands = await GetBrandsAsync(context, carrierCode, ct).NoContext();
					if (brands != null)
					{
						foreach (var brand in brands)
						{
							// Every brand returned for the carrier is saved, not only the
							// requested one, so later lookups for its sibling brands hit the
							// cache.
							await brand.SaveAsync(context, false, ct).NoContext();

							if (brand.ProgramId == programId && brand.BrandCode == brandCode)
								brandTierLevel = brand.BrandTier.GetValueOrDefault(-2);
						}
					}
				}
				else
					brandTierLevel = sabreBrand.BrandTier.GetValueOrDefault(-2);
			}
			return brandTierLevel;
		}

		public async Task<SabreBrand[]> GetBrandsAsync(DataContext context, string carrierCode, CancellationToken ct)
		{
			var func = new GetMarketingTextFunction(this);
			var answer = await func.GetMarketingAsync(context, carrierCode, ct).NoContext();
			return ParseSabreBrands(carrierCode, answer);
		}

		public static SabreBrand[]? ParseSabreBrands(string carrierCode, GetMarketingTextRS? answer)
		{
			var brandPrograms = answer?.BrandsMarketingTextResponse?.CarrierBrandsData?.BrandProgram;
			// This returns null, not an empty array, when the answer has no brand program data.
			if (brandPrograms == null)
				return null;

			List<SabreBrand> destinations = new List<SabreBrand>();

			foreach (var brandProgram in brandPrograms)
			{
				foreach (var brand in brandProgram.BrandsData.Brand)
				{
					int? tier = null;
					// An unparsable tier gives a null BrandTier.
					if (int.TryParse(brand.Tier, out var val))
						tier = val;

					string? marketingText = null;
					if (brand.MarketingText != null)
					{
						// Texts are kept whose description equals their code, or whose code starts
						// with the brand code. If none match, all texts are joined.
						MarketingText[] matching = brand.MarketingText.Where(x => ((!string.IsNullOrWhiteSpace(x.Desc) && x.Desc.Equals(x.Code, StringComparison.OrdinalIgnoreCase)) || (!string.IsNullOrWhiteSpace(x.Code) && x.Code.StartsWith(brand.Code, StringComparison.OrdinalIgnoreCase)))).ToArray();
						if (matching.Length == 0)
							matching = brand.MarketingText;
						marketingText = string.Join("\n", matching.Select(x => x.Value));
					}

					destinations.Add(new SabreBrand(true)
					{
						CarrierCode = carrierCode,
						ProgramId = brandProgram.programID,
						ProgramCode = brandProgram.ProgramCode,
						ProgramName = brandProgram.ProgramName,
						EffectiveDate = brandProgram.EffectiveDateSpecified ? brandProgram.EffectiveDate : default(DateTime?),
						DiscontinueDate = brandProgram.DiscontinueDateSpecified ? brandProgram.DiscontinueDate : default(DateTime?),
						BrandCode = brand.Code,
						BrandTier = tier,
						Name = brand.Name.FirstOrDefault(x => CultureInfo.CurrentCulture.Name.Equals(x.Id))?.Value ?? brand.Name.FirstOrDefault()?.Value,
						MarketingText = marketingText,
					});
				}
			}

			return destinations.ToArray();
		}

		private FareTypeEnum GetFareType(FareRSFareBasis basis)
		{
			// A private flag takes precedence over the fare type code.
			if (basis?.AdditionalInformation?.Private == true)
				return FareTypeEnum.Private;

			if (basis?.AdditionalInformation?.FareType == "P")
				return FareTypeEnum.Published;

			return FareTypeEnum.Unspecified;
		}

		/// <summary>
		/// This is 0 when no session data exists.
		/// </summary>
		internal int SwitchPccCount => MySessionData?.SwitchPccCount ?? 0;

		protected override async Task<RevalidationResultEnum> OnReValidateCouponAsync(DataContext context, GdsBooking book, GdsTicketCoupon coupon, GdsFlightSegment flightSegment, CancellationToken ct)
		{
			//if needed, load ticket
			bool loadTicket = string.IsNullOrWhiteSpace(LastCommand) || !LastCommand.StartsWith("WETRL") || _loadedTicketNo != coupon.TicketNo;
			if (loadTicket)
			{
				var tktFunc = new TicketScreenFunction(this);
				var tktDisplay = await tktFunc.GetTicketAsync(context, coupon.TicketNo, ct).NoContext();

				// The display must contain the ticket number. Any other answer clears the
				// loaded-ticket marker, so the next coupon reloads the screen.
				if (string.IsNullOrWhiteSpace(tktDisplay) || tktDisplay.IndexOf(coupon.TicketNo, StringComparison.Ordinal) == -1)
				{
					_loadedTicketNo = null;
					return RevalidationResultEnum.CannotRevalidate; //Cannot load ticket
				}
				_loadedTicketNo = coupon.TicketNo;
			}
			var func = new ReValidateCouponFunction(this);
			return await func.ReValidateAsync(context, coupon.CouponNo, flightSegment.SegmentNumber, coupon.NotValidBefore, coupon.NotValidAfter, ct)
				.NoContext()                                                                            ? RevalidationResultEnum.Success : RevalidationResultEnum.CannotRevalidate;
		}

		protected override async Task<bool> OnEvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
		{
			// The EVEN exchange (reissue, ET and re-read) is ExchangeTicketAsync in SabreSession.ExchangeTicket.cs.
			return await ExchangeTicketAsync(context, book, toExchange, segmentNumbers, ct).NoContext();
		}

		protected override async Task<RefundedTicket> OnRefreshRefundedDataAsync(DataContext context, RefundedTicket refunded, CancellationToken ct)
		{
			var funcGetDetails = new Cryptic_GetRefundDetailsFunction(this);

			var refundRow = new GdsRefundDataRow(refunded.TicketNumber, refunded.IsEmd.GetValueOrDefault(), refunded.Total?.Currency, GdsEnum.Sabre, RefundStatusEnum.Approved)
			{
				Pnr = refunded.PNR,
			};

			var office = await GetCurrentOfficeAsync(context, ct).NoContext();

			refundRow.Commission = refunded.Commission;

			var refundInfo = await funcGetDetails.FillRefundDetails(context, office, refundRow, ct).NoContext();
			// No refund details means nothing is changed or saved, and null is returned.
			if (refundInfo == null)
				return null;

			refunded.Iata = refundInfo.Iata;
			refunded.Agent = refundInfo.Agent;
			refunded.Commission = refundInfo.Commission;
			refunded.Fare = refundInfo.FareRefund;
			refunded.Taxes = refundInfo.TaxRefundTotal;
			refunded.Fee = refundInfo.Fee;
			refunded.Total = refundInfo.TotalRefund;
			refunded.TaxDetails = refundInfo.TaxRefundDetails;
			refunded.RefundDate = refundInfo.RefundDate;
			refunded.Fop = refundInfo.Fop;
			refunded.Status = refundInfo.RefundStatus;

			// An office id already set on the refund is kept; the one from the details is used
			// only when it is missing.
			if (refunded.RefundOfficeId == null)
				refunded.RefundOfficeId = refundInfo.Office;

			// When the details carry no IATA code, it is taken from the refund office's stored
			// info.
			if (string.IsNullOrWhiteSpace(refunded.Iata) && !string.IsNullOrWhiteSpace(refunded.RefundOfficeId))
			{
				var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, refunded.RefundOfficeId, false, ct).NoContext();
				refunded.Iata = officeInfo?.AgentIataCode;
			}

			await refunded.SaveAsync(context, false, ct).NoContext();

			return refunded;
		}

		protected override async Task<List<GdsRefundDataRow>> OnGetRefundedAsync(DataContext context, DateTime startDateTime, DateTime endDateTime, CancellationToken ct, Watchdog watchdog = null)
		{
			// The refunded documents are read from the daily sales reports by LoadRefundedTicketsAsync (SabreSession.LoadRefundedTickets.cs).
			return await LoadRefundedTicketsAsync(context, startDateTime, endDateTime, ct, watchdog).NoContext();
		}

		protected override async Task<RetentionSegmentAddingResult> OnAddRetentionSegmentAndCommitAsync(DataContext context, GdsBooking book, string cityCode, DateTime retentionSegmentDate, string text, bool useCryptic, DateTime? doNotAddAfter, CancellationToken ct)
		{
			var func = new AddRetentionSegmentFunction(this);
			bool added = await func.AddRetentionSegmentAsync(context, book, cityCode, retentionSegmentDate, text, doNotAddAfter, ct).NoContext();
			if (added)
			{
				// The segment is reported as added only if the commit also succeeds. Otherwise the
				// result carries the function's note as the error.
				var commitResult = await CommitAndRereadAsync(context, book, 0, ct).NoContext();
				if (commitResult.OK)
				{
					return new RetentionSegmentAddingResult()
					{
						NewDate = func.SegDate
					};
				}
			}

			//error adding or committing
			return new RetentionSegmentAddingResult(func.Note, !String.IsNullOrWhiteSpace(func.Note))
			{
				NewDate = func.SegDate
			};
		}

#if false // repeat of OnFatalStopNotificationAsync in SabreSession.FatalStopNotification.cs (the form built on the existing actions GdsWriteRemarkAction/GdsPlaceToQueueAction); this one uses AddFatalStopRemarkFunction, GdsCommitHelper and CompanyMessageConfiguration, which stand nowhere
		public override async Task<bool> OnFatalStopNotificationAsync(DataContext context, SchemeInstance schemeInstance, GdsBooking book, string errorQueuePcc, int errorQueueNumber, int? errorQueueCategoryId, string errorRemark)
		{
			//if string is too long, usually is because it has company messages or connection!\n\n.. in the error remark that should not be considered for fatal stop
			const int maxFatalStopNotificationSize = 240;
			// The remark is rejected only when it is both 240 characters or longer and contains a
			// company-message prefix or the connection marker. Short remarks always pass.
			bool remarkCheckApproved = String.IsNullOrWhiteSpace(errorRemark) || errorRemark.Length < maxFatalStopNotificationSize || !(errorRemark.Contains(CompanyMessageConfiguration.COMPANY_MESSAGE_REMARK_PREFIX) || errorRemark.Contains("connection!\n\n.."));
			if (!remarkCheckApproved)
				return false;

			var func = new AddFatalStopRemarkFunction(this);

			var helper = new GdsCommitHelper<AddFatalStopRemarkFunction>(context, book, func);

			// This uses CancellationToken.None because the method receives no token.
			bool success = await func.AddFatalStopRemarkAsync(context, schemeInstance, book, errorQueuePcc, errorQueueNumber, errorQueueCategoryId, errorRemark, false, this, CancellationToken.None).NoContext();
			if (success)
				return true;

			// After a failed remark add, "I" is sent to ignore the uncommitted entries left in the
			// session.
			await helper.ExecuteCrypticCommand(context, "I").NoContext(); //not on dummy mode

			return false;
		}
#endif

		protected override async Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var historyAnswer = await SabreBackend.GetTravelItineraryHistoryAsync(context, book.PNR, this, ct).NoContext();
			if (historyAnswer?.HistoricalInfo != null)
			{
				var itinerary = ItineraryHistoryBuilder.GetItineraryHistory(context, book.PNR, historyAnswer, book.AllRemarks, book.VersionNumber);

				//if pcc is different, replace creationPcc / owner pcc
				if (itinerary?.Records?.Length > 0)
				{
					// The booking's origin is taken as the earliest history record that created
					// something new.
					var firstRecord = itinerary.Records.Where(x => x.Changes.Any(c => c.ChangeType == SegmentChangeEnum.Added)).MinBy(x => x.RecordTimeUtc);
					if (firstRecord?.Pcc != null && book.CreationPcc != firstRecord.Pcc)
					{
						//pcc is different, update the book
						DateTime bookDateUtc = firstRecord.RecordTimeUtc;
						// For a split booking, the creation date is never set earlier than the
						// split date.
						if (book.SplitDate > bookDateUtc)
							bookDateUtc = book.SplitDate.Value;
						book.SetBookInitialData(context, bookDateUtc, firstRecord.Pcc, book.HomePCC, null, null);
					}
				}

				return itinerary;
			}

			return null;
		}

		protected override async Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
		{
			var historyAnswer = await SabreBackend.GetTravelItineraryHistoryAsync(context, book.PNR, this, ct).NoContext();
			if (historyAnswer?.HistoricalInfo != null)
			{
				var itinerary = ItineraryHistoryBuilder.GetItineraryHistoryForTicket(context, book.PNR, book.VersionNumber, historyAnswer, tkt, book.AllRemarks, out _);
				return itinerary;
			}

			return null;
		}

		protected override async Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
		{
			var historyAnswer = await SabreBackend.GetTravelItineraryHistoryAsync(context, book.PNR, this, ct).NoContext();
			if (historyAnswer?.HistoricalInfo != null)
			{
				var itinerary = ItineraryHistoryBuilder.GetItineraryHistoryForEmd(context, book.PNR, book.VersionNumber, historyAnswer, emd, book.AllRemarks, out _);
				return itinerary;
			}

			return null;
		}

		public override string FixCtceSsrText(string email)
		{
			return email.ReplaceAll("@", "//").ReplaceAll("_", "..").ReplaceAll("-", "./");
		}

		protected override async Task<bool> OnCheckOfficeAvailabilityAsync(DataContext context, string officeId, CancellationToken ct, string organizationId = null)
		{
			//if PCCs are not the same, try to sign out and sign in on desired PCC
			if (CurrentPCC == officeId)
				return true;

			var func = new ContextChangeFunction(this);
			// The counter is raised before the switch, so failed attempts are counted too.
			MySessionData.SwitchPccCount++;
			return await func.SwitchPccAsync(context, officeId, ct).NoContext();
		}

		protected override async Task<bool> OnUpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
		{
			var func = new TravelItineraryModifyInfoFunction(this);
			if (!await func.UpdateTkElementAsync(context, tkUpdate, ct).NoContext())
				return false;

			var result = await OnCommitAndRereadAsync(context, book, ct).NoContext();
			return result.Committed;
		}

		public override Task<IEnumerable<Tax>> GetCountryTaxesAsync(DataContext context, string countryCode, CancellationToken ct)
		{
			var func = new Cryptic_TaxesFunction(this);
			return func.GetCountyTaxesAsync(context, countryCode, ct);
		}

		public override async Task<List<CarrierTaxInfo>> UpdateTaxInfoAsync(DataContext context, string taxCode, CancellationToken ct)
		{
			var func = new Cryptic_TaxesFunction(this);
			var infos = await func.GetInfoAsync(context, taxCode, ct).NoContext();
			if (infos == null)
			{
				// On failure, this logs the last command error and returns an empty list rather
				// than null.
				Log.ForContext<SabreSession>().Warning("Tax info not received due: {Error}", LastCommandError);
				return new List<CarrierTaxInfo>();
			}

			return infos;
		}
	}
}
