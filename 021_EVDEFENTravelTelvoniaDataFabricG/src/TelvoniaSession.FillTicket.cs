/*
 * Reads and updates one booking's data on the Telvonia host, and turns host replies into the
 * program's ticket and booking objects. The queue, form-of-payment, remark and ticket-image
 * methods each create a short-lived Flx function object bound to this session and the booking's
 * PNR, then await its single host call. FillTicketAsync copies commission, fare, amount, fee and
 * tax values from a TicketImageRS onto a GdsTicket. The later helpers store a currency's decimal
 * count in the reference table, and rebuild a booking's optional services from the PNR view, its
 * SSRs and its EMDs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.JallaNex;
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
	{
		/// <summary>
		/// Asks the host which queues hold the booking's PNR and maps each List3 item in the reply
		/// to a placement with that PNR, queue number and pseudo city code as office id; category
		/// is always left null. int.Parse throws if the host sends a queue number that is not an
		/// integer.
		/// </summary>
		protected override async Task<GdsQueuePlacementId[]> OnGetCurrentQueuesAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			FlxQueueFunction func = new(this);

			QueueRS rs = await func.GetPnrQueuesAsync(context, book.PNR, ct).ConfigureAwait(false);

			// A missing reply gives null, while a reply with no List3 items gives an empty array,
			// so callers can tell "no answer" from "on no queue".
			if (rs == null) return null;

			GdsQueuePlacementId[] result = rs.Items.OfType<List3>().Select(li =>
				new GdsQueuePlacementId
				{
					Pnr = book.PNR,
					QueueNumber = int.Parse(li.QueueNumber),
					CategoryNumber = (int?)null,
					OfficeId = li.PseudoCityCode
				}
			).ToArray();

			return result;
		}

		/// <summary>
		/// Itinerary history is not read from this host; the method always completes with null.
		/// </summary>
		protected override async Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			return null;
		}

		/// <summary>
		/// Replaces the booking's forms of payment in two host steps: every existing FOP element is
		/// deleted through OnClearFOPAsync, then the new ones are created from toSetFop and
		/// plainFop. It needs exactly one GdsBooking in the context; with none it logs and returns
		/// false, and SingleOrDefault throws if there are several.
		/// </summary>
		protected override async Task<bool> OnSetFOPAsync(DataContext context, ToTicketDescriptor[] toSetFop, string plainFop, bool setOnAllSegments, CancellationToken ct)
		{
			GdsBooking book = context.GetObjects<GdsBooking>(false).SingleOrDefault();
			if (book == null)
			{
				Serilog.Log.ForContext<TelvoniaSession>().Debug("Can not get booking from context to delete old FOP(s) from");
				return false;
			}

			// Creation runs only after a successful clear, so new FOP elements are never added
			// next to old ones; a failed clear returns false without writing anything.
			if (await OnClearFOPAsync(context, ct).ConfigureAwait(false))
			{
				FlxPNRCreateFopFunction func = new(this, book.PNR);
				bool reply = await func.CreateFopAsync(context, toSetFop, plainFop, ct).ConfigureAwait(false);
				return reply;
			} else return false;
		}

		/// <summary>
		/// Deletes all FOP elements by first reading the PNR to learn their element numbers, then
		/// sending those numbers to FlxPNRDeleteFopFunction.
		/// </summary>
		protected override async Task<bool> OnClearFOPAsync(DataContext context, CancellationToken ct)
		{
			GdsBooking book = context.GetObjects<GdsBooking>(false).SingleOrDefault();
			if (book == null)
			{
				Serilog.Log.ForContext<TelvoniaSession>().Debug("Can not get booking from context to delete old FOP(s) from");
				return false;
			}

			PNRViewRS viewRS;
			// IsAAAFull picks the read path: when false the booking response comes through
			// GetBookResponseByPnrAsync for all booking parts, and the cast gives null if that
			// response is not a PNRViewRS; when true the PNR is retrieved directly from the host.
			if (!IsAAAFull) viewRS = await GetBookResponseByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.All, false) as PNRViewRS;
			else
			{
				FlxPNRRetrieveFunction pnrFunc = new(this);
				viewRS = await pnrFunc.PNRRetrieveAsync(context, book.PNR, ct).ConfigureAwait(false);
			}

			if (viewRS == null)
			{
				Serilog.Log.ForContext<TelvoniaSession>().Debug("Can not retrieve {PNR} to get FOP element numbers to be deleted", book.PNR);
				return false;
			}

			IEnumerable<string> fopElementNumbers = viewRS.BillingAndDeliveryData?.FormOfPayment?.Select(fop => fop.ElementNumber);
			// A PNR without billing data or without any form of payment has nothing to delete,
			// which counts as success so OnSetFOPAsync goes on to create.
			if (fopElementNumbers == null) return true;

			FlxPNRDeleteFopFunction func = new(this, book.PNR);
			bool result = await func.DeleteFopAsync(context, fopElementNumbers, ct).ConfigureAwait(false);
			return result;
		}

		/// <summary>
		/// Writes a remark for the carrier and, when the host accepts it, commits and rereads the
		/// booking so the returned result reflects the stored PNR. On refusal the result is built
		/// from LastCommandError. Both results carry the text that was sent in WrittenText.
		/// </summary>
		protected override async Task<GdsFunctionResult> OnWriteZenbeviaAsync(DataContext context, GdsBooking book, string carrierCode, string remarkText, CancellationToken ct)
		{
			FlxCreateZenbeviaFunction func = new(this, book.PNR);

			GdsFunctionResult result;
			if (await func.CreateZenbeviaAsync(context, carrierCode, remarkText, ct)) result = await CommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
			else result = new GdsFunctionResult(LastCommandError);

			result.WrittenText = remarkText;
			return result;
		}

		protected override string OnClearZenbeviaText(string remarkText)
		{
			// Null and empty text come back unchanged instead of being trimmed or upper-cased.
			if (string.IsNullOrEmpty(remarkText)) return remarkText;

			// Trimming happens before line breaks become spaces, so only inner breaks remain as
			// spaces. Each replacement swaps one character for one, so length only changes at the
			// trim and the cut. Example: " a@b#c\n$1 " trims to "a@b#c\n$1", becomes "a*b.c S1"
			// and is returned as "A*B.C S1".
			string result = remarkText.Trim();
			result = result.Replace("\n", " ");
			result = result.Replace("\r", " ");
			result = result.Replace("<", "_");
			result = result.Replace(">", "_");
			result = result.Replace("\\", "_");
			result = result.Replace('@', '*');
			result = result.Replace('!', '.');
			result = result.Replace('#', '.');
			result = result.Replace("%", "_");
			result = result.Replace('$', 'S');
			result = result.Replace("&", "_");
			// The cut to 65 characters comes after all replacements and before upper-casing, so
			// the returned text never exceeds 65 characters.
			if (result.Length > 65) result = result[..65];

			return result.ToUpperInvariant();
		}

		/// <summary>
		/// Sends nothing to the host. SSR types other than CTCM and CTCE get a result built from
		/// the explanatory message; these two get a result that only echoes Ignore or Store when
		/// that was the requested action end, and a plain result for any other action end.
		/// </summary>
		protected override Task<GdsFunctionResult> OnWriteSsrAsync(DataContext context, GdsBooking book, string carrierCode, string ssrType, string ssrText, string paxIndex, GdsActionEndEnum actionEnd, CancellationToken ct)
		{
			if (ssrType != "CTCM" && ssrType != "CTCE")
			{
				Serilog.Log.ForContext<TelvoniaSession>().Debug("Only CTCM and CTCE SSR codes are supported (implemented as doing nothing)");
				return Task.FromResult(new GdsFunctionResult("Only CTCM and CTCE SSR codes are supported (implemented as doing nothing)"));
			}
			else return Task.FromResult(actionEnd switch
			{
				GdsActionEndEnum.Ignore => new GdsFunctionResult(GdsActionEndEnum.Ignore, false),
				GdsActionEndEnum.Store => new GdsFunctionResult(GdsActionEndEnum.Store, false),
				_ => new GdsFunctionResult(false)
			});
		}

		/// <summary>
		/// Thin wrapper that fetches the ticket image for one ticket number through
		/// FlxTicketImageFunction and hands back the host reply as is.
		/// </summary>
		public async Task<TicketImageRS> FlxGetTicketImageAsync(DataContext context, string ticketNumber, CancellationToken cancellationToken)
		{
			FlxTicketImageFunction func = new(this);

			TicketImageRS result = await func.FlxGetTicketImageAsync(context, ticketNumber, cancellationToken).ConfigureAwait(false);
			return result;
		}

		/// <summary>
		/// Copies values from a ticket image reply onto the ticket in a fixed order: commission,
		/// then currency and fare basis, gross amount, net amount, an exchange-based fallback for a
		/// zero gross amount, service fee, YQAmount, taxes, and the first coupon's element number.
		/// Later steps read amounts set by earlier ones, so the order matters. The returned status
		/// is OK on every path, including null inputs, which leave the ticket untouched.
		/// </summary>
		public async Task<FillDataResult> FillTicketAsync(DataContext context, TicketImageRS ticketImageRS, GdsTicket ticket, CancellationToken ct)
		{
			if (ticketImageRS == null || ticket == null) return new FillDataResult(FillDataResultStatusEnum.OK, null);

			FillDataResult fillResult = new FillDataResult(FillDataResultStatusEnum.OK, null);

			//Commission handling...
			if (ticketImageRS.TicketGroup?.TicketDetails1 != null)
			{
				// Commission is summed over all ticket detail entries, counting only those flagged
				// as payable on the ticket; a value that does not parse is skipped and the others
				// still add up.
				decimal commAmount = 0;
				decimal commRate = 0;
				decimal commPayableAmount = 0;

				foreach (TicketDetails1 commEntry in ticketImageRS.TicketGroup.TicketDetails1)
				{
					if (commEntry.Commission != null)
					{
						if (commEntry.Commission.CommissionPayableOnTicketIndicator)
						{
							if (decimal.TryParse(commEntry.Commission.Amount, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal amount))
							{
								commAmount += amount;
							}

							if (decimal.TryParse(commEntry.Commission.Percentage, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal rate))
							{
								commRate += rate;
							}

							if (decimal.TryParse(commEntry.Commission.CommissionPayableAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal payableAmount))
							{
								commPayableAmount += payableAmount;
							}
						}
					}
				}

				// The commission money value takes the currency the ticket had on entry, because
				// the currency from the fare information is only assigned further down.
				ticket.CommissionAmount = new MoneyValue(commAmount, ticket.Currency);
				// The summed percentage is stored as a fraction in invariant text; for example
				// entries of "5" and "2.5" give 7.5 and are stored as "0.075".
				ticket.CommissionRate = (commRate / 100).ToString(CultureInfo.InvariantCulture);
				ticket.CommissionPayableAmount = commPayableAmount;
			}

			TelvoniaSettingsBase.FarePricingDetail fareInfo = null;
			// Fare information is taken from the document group first; only when that has none is
			// the first ticket detail entry's fare group used. Without either, no amount, fee or
			// tax field is touched.
			if (ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup?.FareInformation1 != null) fareInfo = TelvoniaSettingsBase.FareInformationGroup(ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup);
			if (fareInfo == null && ticketImageRS.TicketGroup?.TicketDetails1?.FirstOrDefault()?.FareInformationGroup?.FareInformation1 != null) fareInfo = TelvoniaSettingsBase.FareInformationGroup(ticketImageRS.TicketGroup?.TicketDetails1?.FirstOrDefault()?.FareInformationGroup);
			if (fareInfo != null)
			{
				ticket.Currency = fareInfo.CurrencyCode;
				ticket.FareBase = fareInfo.FareBasisCode;
				ticket.CalculatedFare = fareInfo.TotalCalculatedFare;

				// Looks for a fare entry whose qualifier is not "205" and whose currency has a
				// known short form; when one exists, its amount becomes the gross amount directly
				// and any alternate-currency values are cleared.
				TelvoniaSettingsBase.FarePricingDetail notDiscountedCurrencyItem =
					TelvoniaSettingsBase.FareInformationGroup(
						ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup,
						fqs => fqs.FareQualifier != "205"
							&& CurrencyShortForm.FindShortForm(fqs.CurrencyCode) is not null
					);

				if (notDiscountedCurrencyItem is not null)
				{
					ticket.Amount = decimal.Parse(notDiscountedCurrencyItem.Amount);
					ticket.AmountAlt = null;
					ticket.AmountAltCurr = null;
				}
				else
				{
					// Without such an entry, the gross amount starts from the fare information's
					// gross value and may then be replaced from alternate-currency entries below.
					ticket.Amount = fareInfo.AmountNotDiscountedGross;

					IEnumerable<TelvoniaSettingsBase.FarePricingDetail> altNotDiscountedCurrencyItems =
						TelvoniaSettingsBase.FareInformationGroups(
							ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup,
							fqs => fqs.FareQualifier != "205"
								&& CurrencyShortForm.FindShortForm(fqs.CurrencyCode) is not null
						);

					if (altNotDiscountedCurrencyItems?.Any() ?? false)
					{
						foreach (TelvoniaSettingsBase.FarePricingDetail altCurr in altNotDiscountedCurrencyItems)
						{
							// The scan ends once the ticket has an alternate currency; each pass
							// clears it first, so a value brought in from before ends the loop at
							// the first pass.
							if (!string.IsNullOrEmpty(ticket.AmountAltCurr)) break;

							ticket.AmountAltCurr = null;

							bool curIsUsed = false;

							for (int i = 0; i < ticket.Coupons.Count; i++)
							{
								if (ticket.Coupons[i] == null) continue;

								// A local-fare coupon takes over the gross amount from its
								// equivalent fare when the alternate currency has no short form or
								// a zero amount. If the currency is in the reference table the
								// value is rounded to its TelvoniaDecimals and the coupon takes
								// its code. Every matching coupon overwrites the amount, so the
								// last one wins.
								if (ticket.Coupons[i].LocalFare 
									&& (CurrencyShortForm.FindShortForm(altCurr.CurrencyCode) is null
										|| decimal.TryParse(altCurr.Amount, out decimal amt) && amt == 0
									)
								)
								{
									if (Currency.GetCurrency(altCurr.CurrencyCode, context) is { } altCur)
									{
										curIsUsed = true;

										ticket.Amount = Math.Round(ticket.Coupons[i].GetEquivEquiv(), altCur.TelvoniaDecimals);
										ticket.Coupons[i].CurrencyCode = altCur.Code;
									}
									else
									{
										curIsUsed = true;

										ticket.Amount = ticket.Coupons[i].GetEquivEquiv();
										ticket.Coupons[i].CurrencyCode = altCurr.CurrencyCode;
									}
								}
							}

							// When no coupon supplied a value, the entry's own amount is used if
							// its currency has a short form or the gross amount is still zero; a
							// null amount counts as 0.
							if (!curIsUsed && (CurrencyShortForm.FindShortForm(altCurr.CurrencyCode) is not null || ticket.Amount == 0))
							{
								ticket.Amount = altCurr.Amount == null ? 0 : decimal.Parse(altCurr.Amount);
							}
						}
					}
				}


				// The net amount is searched the same way, but among entries with qualifier "205"
				// and group "O" only.
				TelvoniaSettingsBase.FarePricingDetail discountedCurrencyItem =
					TelvoniaSettingsBase.FareInformationGroup(
						ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup,
						fqs => fqs.FareQualifier == "205"
							&& fqs.GroupQualifierFareInformation.Group1 == "O"
							&& CurrencyShortForm.FindShortForm(fqs.CurrencyCode) is not null
					);

				if (discountedCurrencyItem is not null)
				{
					ticket.AmountNd = decimal.Parse(discountedCurrencyItem.Amount);
					ticket.AmountAlt = null;
					ticket.AmountAltCurr = null;
				}
				else
				{
					ticket.AmountNd = fareInfo.AmountNotDiscountedNet;

					// Unlike the gross search, these alternate entries are not required to have a
					// short-form currency.
					IEnumerable<TelvoniaSettingsBase.FarePricingDetail> altDiscountedCurrencyItems =
						TelvoniaSettingsBase.FareInformationGroups(
							ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup,
							fqs => fqs.FareQualifier == "205"
								&& fqs.GroupQualifierFareInformation.Group1 == "O"
						);

					if (altDiscountedCurrencyItems?.Any() ?? false)
					{
						foreach (TelvoniaSettingsBase.FarePricingDetail altCurr in altDiscountedCurrencyItems)
						{
							// The loop stops only when a gross amount exists and an alternate
							// currency is set.
							if (ticket.Amount != 0 && !string.IsNullOrEmpty(ticket.AmountAltCurr)) break;

							ticket.AmountAltCurr = null;

							// If the gross amount is still zero, local-fare coupons fill gross and
							// net together; otherwise only a zero net amount is filled. Only the
							// first four coupons are examined in both branches.
							if (ticket.Amount == 0)
							{
								bool curIsUsed = false;

								// With six coupons the loop reads indexes 0 to 3; with two it
								// reads 0 and 1.
								for (int i = 0; i < Math.Min(4, ticket.Coupons.Count); i++)
								{
									if (ticket.Coupons[i] == null) continue;

									if (ticket.Coupons[i].LocalFare)
									{
										if (Currency.GetCurrency(altCurr.CurrencyCode, context) is { } altCur)
										{
											curIsUsed = true;

											ticket.Amount = Math.Round(ticket.Coupons[i].GetEquivEquiv(), altCur.TelvoniaDecimals);
											ticket.AmountNd = Math.Round(ticket.Amount, altCur.TelvoniaDecimals);
											ticket.Coupons[i].CurrencyCode = altCur.Code;
										}
										else
										{
											curIsUsed = true;

											ticket.Amount = ticket.Coupons[i].GetEquivEquiv();
											ticket.AmountNd = ticket.Amount;
										}
									}
								}

								if (!curIsUsed && (CurrencyShortForm.FindShortForm(altCurr.CurrencyCode) is not null || ticket.Amount == 0))
								{
									ticket.Amount = altCurr.Amount == null ? 0 : decimal.Parse(altCurr.Amount);
									ticket.AmountNd = ticket.Amount;
								}
							}
							else if (ticket.AmountNd == 0)
							{
								bool curIsUsed = false;

								for (int i = 0; i < Math.Min(4, ticket.Coupons.Count); i++)
								{
									if (ticket.Coupons[i] == null) continue;

									if (ticket.Coupons[i].LocalFare)
									{
										if (Currency.GetCurrency(altCurr.CurrencyCode, context) is { } altCur)
										{
											curIsUsed = true;

											ticket.AmountNd = Math.Round(ticket.Coupons[i].GetEquivEquiv(), altCur.TelvoniaDecimals);
											ticket.Coupons[i].CurrencyCode = altCur.Code;
										}
										else
										{
											curIsUsed = true;

											ticket.AmountNd = ticket.Coupons[i].GetEquivEquiv();
										}
									}
								}

								if (!curIsUsed && (CurrencyShortForm.FindShortForm(altCurr.CurrencyCode) is not null || ticket.AmountNd == 0))
								{
									ticket.AmountNd = altCurr.Amount == null ? 0 : decimal.Parse(altCurr.Amount);
								}
							}
						}
					}
				}


				// This block runs only when no gross amount has been found and the exchange group
				// carries a non-zero amount. Every assignment inside it also requires the captured
				// gross value to be zero.
				if (ticket.Amount == 0 && decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(
					ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup)?.Amount ?? "0") != 0)
				{
					decimal result = ticket.Amount;

					// Takes the first "205" fare qualifier group whose currency code starts with
					// "GBP". Its value becomes exGbp: the exchange group amount when the code ends
					// with "BT", its own amount otherwise, or 0 when there is none.
					TelvoniaSettingsBase.FarePricingDetail gbpInfo = ticketImageRS.DocumentGroup.DocumentDetails1?.FareInformationGroup?.FareQualifierGroup?
						.FirstOrDefault(fqg => fqg.FareQualifier == "205" && fqg.CurrencyCode.StartsWith("GBP")) is { } gbpFqg
						? TelvoniaSettingsBase.FareInformationGroup(gbpFqg)
						: null;

					decimal exGbp = gbpInfo != null && gbpInfo.CurrencyCode.EndsWith("BT")
						? decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(gbpInfo)?.Amount ?? "0")
						: gbpInfo != null
						? decimal.Parse(gbpInfo.Amount)
						: 0;

					// Example: exGbp 10 with a fare exchange amount of 1.2 gives exGbpConc 12.
					decimal exGbpConc = exGbp * decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(fareInfo)?.Amount ?? "0", CultureInfo.InvariantCulture);

					TelvoniaSettingsBase.FarePricingDetail otherDiscountedCurrencyItem =
						TelvoniaSettingsBase.FareInformationGroup(
							ticketImageRS.DocumentGroup.DocumentDetails1?.FareInformationGroup,
							fqs => fqs.FareQualifier == "205"
								&& fqs.GroupQualifierFareInformation.Group1 == "M"
								&& CurrencyShortForm.FindShortForm(fqs.CurrencyCode) is not null
						);

					if (result == 0 && otherDiscountedCurrencyItem is not null)
					{
						// The fallback after ?? is used only when the matching "M" entry has no
						// amount: exGbp times that entry's exchange amount, minus exGbpConc.
						// Example: 10 × 1.5 − 12 gives 3, which is turned into text and parsed
						// back.
						ticket.Amount = decimal.Parse(otherDiscountedCurrencyItem?.Amount ?? (exGbp * decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(otherDiscountedCurrencyItem)?.Amount ?? "0") - exGbpConc).ToString());
					}

					// The "O" net entry is looked up again here and, when found, sets the net
					// amount.
					discountedCurrencyItem =
						TelvoniaSettingsBase.FareInformationGroup(
							ticketImageRS.DocumentGroup.DocumentDetails1?.FareInformationGroup,
							fqs => fqs.FareQualifier == "205"
								&& fqs.GroupQualifierFareInformation.Group1 == "O"
								&& CurrencyShortForm.FindShortForm(fqs.CurrencyCode) is not null
						);

					if (result == 0 && discountedCurrencyItem is not null)
					{
						ticket.AmountNd = decimal.Parse(discountedCurrencyItem?.Amount ?? (exGbp * decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(discountedCurrencyItem)?.Amount ?? "0") - exGbpConc).ToString());
					}

					// exGbpConc is now based on the document fare group's exchange amount instead
					// of the fare information's, so the gross amount set below can differ from the
					// one set above and replaces it.
					exGbpConc = exGbp * decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(ticketImageRS.DocumentGroup.DocumentDetails1?.FareInformationGroup)?.Amount ?? "0");

					if (result == 0 && otherDiscountedCurrencyItem is not null)
					{
						ticket.Amount = decimal.Parse(otherDiscountedCurrencyItem?.Amount ?? (exGbp * decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(otherDiscountedCurrencyItem)?.Amount ?? "0") - exGbpConc).ToString());
					}
					else if (result == 0)
					{
						// Without an "M" entry, the gross amount comes from the first fare entry
						// of any qualifier whose currency has a short form, with the exchange
						// expression as fallback.
						ticket.Amount = decimal.Parse(TelvoniaSettingsBase.FareInformationGroup(
							ticketImageRS.DocumentGroup.DocumentDetails1?.FareInformationGroup,
							fqs => CurrencyShortForm.FindShortForm(fqs.CurrencyCode) is not null
						)?.Amount ?? (exGbp * decimal.Parse(TelvoniaSettingsBase.ExchangeInformationGroup(ticketImageRS.DocumentGroup.DocumentDetails1?.FareInformationGroup)?.Amount ?? "0") - exGbpConc).ToString());
					}
				}


				// The service fee comes from the first "712" entry that carries a monetary amount,
				// in any currency.
				TelvoniaSettingsBase.FarePricingDetail yqViewItem =
					TelvoniaSettingsBase.FareInformationGroup(
						ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup,
						fqs => fqs.FareQualifier == "712"
							&& fqs.MonetaryAmountGroup?.MonetaryAmount is not null
					);

				if (yqViewItem is not null) ticket.ServiceFee = decimal.Parse(yqViewItem.Amount);

				// YQAmount prefers a "712" entry in the ticket's currency and only falls back to
				// one in another currency while the value is still zero.
				yqViewItem =
					TelvoniaSettingsBase.FareInformationGroup(
						ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup,
						fqs => fqs.FareQualifier == "712"
							&& fqs.CurrencyCode == ticket.Currency
							&& fqs.MonetaryAmountGroup?.MonetaryAmount is not null
					);

				if (yqViewItem is not null) ticket.YQAmount = decimal.Parse(yqViewItem.Amount);

				if (ticket.YQAmount == 0)
				{
					yqViewItem =
						TelvoniaSettingsBase.FareInformationGroup(
							ticketImageRS.DocumentGroup?.DocumentDetails1?.FareInformationGroup,
							fqs => fqs.FareQualifier == "712"
								&& fqs.CurrencyCode != ticket.Currency
								&& fqs.MonetaryAmountGroup?.MonetaryAmount is not null
						);

					if (yqViewItem is not null) ticket.YQAmount = decimal.Parse(yqViewItem.Amount);
				}
					

				// Taxes add the first monetary amount of each tax group; empty or unparseable
				// amounts are skipped, and a missing tax group list gives a total of 0 in the
				// ticket's currency.
				decimal taxes = 0;

				foreach (MonetaryInformationGroup tax in fareInfo.TaxGroup ?? [])
				{
					string taxAmount = tax.TaxMonetaryAmountGroups?.FirstOrDefault()?.MonetaryAmount;
					if (!string.IsNullOrEmpty(taxAmount) && decimal.TryParse(taxAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal temp))
					{
						taxes += temp;
					}
				}

				ticket.TaxTotal = new MoneyValue(taxes, ticket.Currency);
			}


			// Fill ElementNumber into GdsCoupon
			try
			{
				// Only the first coupon gets an element number: the booking whose PNR equals the
				// part of the reply PNR before the first "/" is found, and its first real flight
				// segment matching that coupon gives its Tattoo as an integer. Any exception here,
				// such as an empty coupon list or a non-numeric tattoo, is logged and swallowed.
				if (ticketImageRS.DocumentGroup?.DocumentDetails1?.DocumentGeneralDetails?.TicketNumber != null)
				{
					if (context.GetObjects<GdsBooking>(false).FirstOrDefault(bk => bk.PNR == ticketImageRS.PNR.Split('/')[0])?.GetRealFlightSegments(context).FirstOrDefault(cp => ticket.Coupons[0].SameSegment(context, cp)) is { } cp)
					{
						ticket.Coupons[0].ElementNumber = int.Parse(cp.Tattoo);
					}
				}
			}
			catch (Exception)
			{
				Serilog.Log.ForContext<TelvoniaSession>().Debug("Impossible to save PQ Element Number of Coupons");
			}

			// fillResult is never changed after it is created, so the OK status is returned on
			// every path.
			return fillResult;
		}

		/// <summary>
		/// Records in the currency reference table how many decimals Telvonia uses for a currency.
		/// Text that is not an integer or an unknown currency is logged and ignored. A differing or
		/// unset value is overwritten together with its source and saved. Every exception is logged
		/// and suppressed, so this never interrupts the caller.
		/// </summary>
		private static async Task CollectCurrencyDecimalsInfoAsync(DataContext context, string currencyCode, string numberOfDecimals, string source, CancellationToken ct)
		{
			try
			{
				if (!int.TryParse(numberOfDecimals, out int decimals))
				{
					Serilog.Log.ForContext<TelvoniaSession>().Debug("Can't parse numberOfDecimals {NumberOfDecimals} for currency {CurrencyCode} from Telvonia's XML", numberOfDecimals, currencyCode);
					return;
				}

				Currency cur = await Currency.GetCurrencyAsync(currencyCode, context, ct, true);
				if (cur == null)
				{
					Serilog.Log.ForContext<TelvoniaSession>().Debug("Currency {CurrencyCode} not found, need to be added to reference table", currencyCode);
					return;
				}

				// An unset value is written even when the numbers match; the correction message is
				// logged only when an earlier value existed.
				if (cur.TelvoniaDecimals != decimals || !cur.TelvoniaDecimalsHasValue)
				{
					if (cur.TelvoniaDecimalsHasValue) Serilog.Log.ForContext<TelvoniaSession>().Debug("Currency {CurrencyCode} NumberOfDecimals is going to be corrected from {NumberOfDecimalsOld} to {NumberOfDecimalsNew}", currencyCode, cur.TelvoniaDecimals, decimals);

					cur.TelvoniaDecimals = decimals;
					cur.TelvoniaDecimalsSource = source;

					if (!await cur.SaveAsync(context, ct: ct)) Serilog.Log.ForContext<TelvoniaSession>().Debug("Can't update Currency {CurrencyCode}", currencyCode);
				}
			}
			catch (Exception e)
			{
				Serilog.Log.ForContext<TelvoniaSession>().Debug(e, "Exception in CollectCurrencyDecimalsInfoAsync suppressed");
			}
		}

		/// <summary>
		/// Rebuilds the booking's optional services from the PNR view. Services found in the
		/// services group are combined with services derived from SSRs in two stages, then with
		/// services created for EMDs that no service references. Stored services with no equal in
		/// that list are kept and flagged as missed. Settings can empty any one source.
		/// </summary>
		private static async Task FlxFillOptionalServicesAndEMDsAsync(DataContext context, GdsBooking book, PNRViewRS response, CancellationToken ct)
		{
			GdsOptionalService[] gdsOldOptionalServices = await book.GetOptionalServicesAsync(context, true, ct, false).ConfigureAwait(false);
			GdsEmd[] gdsOldEMDs = await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false);

			// With this setting, nothing is read from the response: every stored EMD and service
			// is flagged as missed, EMDs are also marked DoneReadOnly, both lists are written
			// back, and the method returns.
			if (TelvoniaSettings.TelvoniaFlxDoNotProcessAndPurgeOptionalsAndEmds)
			{
				if (gdsOldEMDs.Length != 0)
				{
					foreach (GdsEmd e in gdsOldEMDs)
					{
						e.IsMissed = true;
						await e.SetSyncResultAsync(context, BrivoLio.SyncStateEnum.DoneReadOnly, ct: ct).ConfigureAwait(false);
					}
					book.SetEmds(context, gdsOldEMDs);
				}

				if (gdsOldOptionalServices.Length != 0)
				{
					foreach (GdsOptionalService s in gdsOldOptionalServices)
					{
						s.IsMissed = true;
					}
					book.SetOptionalServices(context, gdsOldOptionalServices);
				}
				return;
			}

			GdsFlightSegment[] gdsSegments = book.GetRealFlightSegments(context, false);
			GdsSsr[] gdsSSRs = book.SpecialServiceRequests;
			FlxFillBookOptionalServices(context, book.GdsBookingId, gdsSegments, gdsSSRs, response, out GdsOptionalService[] gdsOptionalServices);
			if (TelvoniaSettings.TelvoniaFlxIgnoreServicesGroupProcSVCs) gdsOptionalServices = Array.Empty<GdsOptionalService>();

			FlxProcessASVCStageGdsSSRsForOptionalServicesCandidates(context, gdsSSRs, out var ssrServiceASVCStageCandidates);
			if (TelvoniaSettings.TelvoniaFlxIgnoreSSRsProcSVCs) ssrServiceASVCStageCandidates = Array.Empty<(GdsSsr Ssr, string Service, string Code, string RficCode, string RficSubcode, string BsiCode, string FreeText, string FreetextCollection)>();
			// ASVC-stage SSR candidates are merged against the services-group services only.
			GdsOptionalService[] optionalServicesFromASVCStageSSRs = MergeOptSVCsWithSsrCandidates(context, book, gdsSegments, gdsOptionalServices, ssrServiceASVCStageCandidates);
			if (TelvoniaSettings.TelvoniaFlxIgnoreSSRsProcSVCs) optionalServicesFromASVCStageSSRs = Array.Empty<GdsOptionalService>();

			GdsOptionalService[] gdsOptionalServicesCombinedWithSVCsFromSSRs = gdsOptionalServices.Concat(optionalServicesFromASVCStageSSRs).ToArray();

			FlxProcessPreRequestStageGdsSSRsForOptionalServicesCandidates(context, gdsSSRs, out var ssrServicePreRequestStageCandidates);
			if (TelvoniaSettings.TelvoniaFlxIgnoreSSRsProcSVCs) ssrServicePreRequestStageCandidates = Array.Empty<(GdsSsr Ssr, string Service, string Code, string RficCode, string RficSubcode, string BsiCode, string FreeText, string FreetextCollection)>();
			// Pre-request-stage candidates are merged against the list that already includes the
			// ASVC-stage services, so they are compared with both earlier sources.
			GdsOptionalService[] optionalServicesFromPreRequestStageSSRs = MergeOptSVCsWithSsrCandidates(context, book, gdsSegments, gdsOptionalServicesCombinedWithSVCsFromSSRs, ssrServicePreRequestStageCandidates);
			if (TelvoniaSettings.TelvoniaFlxIgnoreSSRsProcSVCs) optionalServicesFromPreRequestStageSSRs = Array.Empty<GdsOptionalService>();

			gdsOptionalServicesCombinedWithSVCsFromSSRs = gdsOptionalServicesCombinedWithSVCsFromSSRs.Concat(optionalServicesFromPreRequestStageSSRs).ToArray();


			// EMDs are built against the services-group list only, not the SSR-derived services.
			FlxFillBookTinyEMDs(context, book.GdsBookingId, response, gdsOptionalServices, gdsSegments, out GdsEmd[] gdsTinyEMDs);
			if (TelvoniaSettings.TelvoniaFlxIgnoreEMDInfoGroupProcSVCs) gdsTinyEMDs = Array.Empty<GdsEmd>();
			// Only actual EMDs whose number appears in no service's EmdNumbers get a service of
			// their own, so an EMD already tied to a service is not added twice.
			var emdsNotRefrencedFromServices = gdsTinyEMDs.Where(e => e.IsActual).Where(e => !gdsOptionalServicesCombinedWithSVCsFromSSRs.Any(s => s.EmdNumbers.Contains(e.EmdNumber))).ToArray();

			List<GdsOptionalService> gdsOptionalServicesFromEMDs = [];

			foreach (GdsEmd e in emdsNotRefrencedFromServices)
			{
				// Each such EMD becomes a non-baggage service with Finance as its source,
				// described by its first coupon. A null result from Create is skipped, and a
				// created service is linked back through that one EMD number.
				GdsOptionalService svc = GdsOptionalService.Create(e.GdsBookingId, UnitTestHelpers.UtcNow, OptionalServiceTypeEnum.NonBaggage, OptionalServiceSourceEnum.Finance, string.Empty, e.PaxIndex ?? string.Empty, e.SupplierCode ?? string.Empty, e.Coupons, "ASVC", e.RficCode ?? string.Empty, e.RficSubcode ?? string.Empty, e.Coupons.FirstOrDefault()?.Description, null);
				if (svc != null)
				{
					svc.EmdNumbers = [e.EmdNumber];
					gdsOptionalServicesFromEMDs.Add(svc);
				}
			}

			GdsOptionalService[] gdsOptionalServicesCombinedWithSVCsFromSSRsAmdFromEMDs =
				gdsOptionalServicesCombinedWithSVCsFromSSRs.Concat(gdsOptionalServicesFromEMDs).ToArray();

			List<GdsOptionalService> missedOprionalServices = new();
			// A stored service that matches a new one, including its tattoo, is dropped because
			// the new one takes its place. A stored service without a match is kept and flagged as
			// missed, or kept as is if it was already flagged. Null entries are skipped.
			foreach(GdsOptionalService oldService in gdsOldOptionalServices)
			{
				if(oldService != null)
				{
					GdsOptionalService[] equalNewOptionallServices = gdsOptionalServicesCombinedWithSVCsFromSSRsAmdFromEMDs
						.Where(s => CompareServicesIncTattooAswell(s,oldService)).ToArray();

					if (oldService.IsMissed && equalNewOptionallServices.Length == 0)
					{
						missedOprionalServices.Add(oldService);

					} else if (equalNewOptionallServices.Length == 0)
					{
						oldService.IsMissed = true;
						missedOprionalServices.Add(oldService);
					}

				}
			}

			GdsOptionalService[] combinedOptionalServices = gdsOptionalServicesCombinedWithSVCsFromSSRsAmdFromEMDs.Concat(missedOprionalServices).ToArray();
			// The booking's optional services are replaced by the new services followed by the
			// missed ones.
			book.SetOptionalServices(context, combinedOptionalServices);
		}

	}
}
