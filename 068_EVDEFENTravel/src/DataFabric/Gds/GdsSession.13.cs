/*
 * Stores the actual costs of a GDS booking and returns null on success or an error text.
 * OnStoreActualCostsAsync is called first; then the booking's last PQs are reread, and the ones
 * that did not exist before the call are stamped and saved. If some passenger-on-segment
 * combinations still have no PQ, one retry is made. The new PQs are then merged with the older
 * ones into the booking. For every pricing that has PQs, the result is committed, and a rebooking
 * fact is recorded when tickets are being voided and the price changed. The session must be open,
 * since a null SessionData stops processing at once.
 */
using System.Reflection;
using Antlr4.Runtime;
using App.Metrics.Timer;
using EnumsNET;
using Ical.Net.Serialization;
using MoreLinq;
using Newtonsoft.Json;
using SimpleSOAPClient.Exceptions;
using SimpleSOAPClient.Helpers;
using Sprache;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Core;
using BrivoLio.Join;
using BrivoLio.Translate;
using EVDEFEN.DictSync;
using EVDEFEN.Guard.Base;
using BelbeRix;
using BelbeRix.Diagnostics.Serilog.Logging;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Security;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.AmadeusMsg;
using EVDEFEN.Travel.AmadeusUAPI;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Allocations;
using EVDEFEN.Travel.DataFabric.Gds.Ancillary;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Itinerary;
using EVDEFEN.Travel.DataFabric.Gds.ManualIssuance;
using EVDEFEN.Travel.DataFabric.Gds.Messaging;
using EVDEFEN.Travel.DataFabric.Gds.Packages;
using EVDEFEN.Travel.DataFabric.Gds.Skywards;
using EVDEFEN.Travel.DataFabric.Gds.Skywards.Expiration;
using EVDEFEN.Travel.DataFabric.Gds.VCR;
using EVDEFEN.Travel.DataFabric.Model;
using EVDEFEN.Travel.DataFabric.Queue;
using EVDEFEN.Travel.DataFabric.Translate;
using EVDEFEN.Travel.Interfaces;
using EVDEFEN.Travel.Logging;
using EVDEFEN.Travel.Messaging;
using EVDEFEN.Travel.Messaging.Messages;
using EVDEFEN.Travel.Messaging.Templating;
using EVDEFEN.Travel.TG_Sabre;
using EVDEFEN.Travel.TG_Syntax;
using EVDEFEN.Travel.TGTravel.Configuration;
using EVDEFEN.Travel.TGTravel.CRM.Helpers;
using EVDEFEN.Travel.TGTravel.Gds;
using EVDEFEN.Travel.TGTravel.Gds.Extensions;
using EVDEFEN.Travel.TGTravel.Gds.History;
using EVDEFEN.Travel.TGTravel.Gds.PGBackup;
using EVDEFEN.Travel.TGTravel.Gds.Prices;
using EVDEFEN.Travel.TGTravel.Gds.Sync;
using EVDEFEN.Travel.TGTravel.Gds.Sync.Legacy;
using EVDEFEN.Travel.TGTravel.Gds.Sync.Legacy.TT;
using EVDEFEN.Travel.TGTravel.Helpers.PaymentGateway;
using EVDEFEN.Travel.TGTravel.Messaging.Messages;
using EVDEFEN.Travel.TGTravel.Messages;
using EVDEFEN.Travel.TGTravel.Runtime;
using EVDEFEN.Travel.TGTravel.Settings;
using EVDEFEN.Travel.UIServer.ObjectMapper;
using WebLogBase;
using Timer=App.Metrics.Timer.Timer;
using Activity=System.Diagnostics.Activity;
using Charges=EVDEFEN.Travel.TGTravel.Gds.Sync.Legacy.Charges;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable
	{
		public async Task<string?> StoreActualCostsAsync(DataContext context, WorkItem instance, GdsBooking book, GdsPricing[] pricings, GdsEvaluation[]? alternativePrices, int delayBeforeRereadSeconds, CancellationToken ct, string[]? ticketNumbersToVoid = null)
		{
			// The exception message comes from the method name found by reflection, or from the
			// class name if reflection returns nothing.
			if (SessionData == null) throw new BreakProcessingException(MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");
			// These last PQs, each passed through CloneViaJson, are the baseline for three things:
			// filtering out PQs that already existed, the overall commit profit, and the
			// per-pricing profit comparison.
			var pqsBeforeVoid = book.GetLastPQs(context).Select(BelbeRix.JsonHelper.CloneViaJson).ToArray();
			// Мы делаем эти пары PQ синхронными с ГДС, поэтому обновляем данные о том, как в ГДС сохранена бронь (это надо, если были причуды с EDIT_PNR)
			var firstFixing = 0;
			GdsFixedPQ[] newPqs;
			List<GdsFixedPQ> newPqsList;
			// The loop runs at most twice. Pass 1 (firstFixing = 1) continues if combinations are
			// missing. On pass 2 it returns the history title instead. An error from
			// OnStoreActualCostsAsync ends the method on any pass.
			while (true)
			{
				firstFixing++;
				// The main part and masks flags are OR-ed into BookingChangedParts on every pass,
				// so flags set earlier are kept.
				BookingChangedParts |= GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks;

				// The boolean argument is false on the first pass and true only on the retry.
				var error = await OnStoreActualCostsAsync(context, book, pricings, delayBeforeRereadSeconds, ticketNumbersToVoid,
					firstFixing > 1,
					ct).ConfigureAwait(false);
				if (!string.IsNullOrWhiteSpace(error)) return error;

				var now = UnitTestHelpers.UtcNow;
				newPqs = book.GetLastPQs(context);
				// With no PQs at all, the text names the PQ kind for this GDS type and no retry is
				// made.
				if (newPqs.Length == 0)
					return $"Actual {PqName(GDSType)} not created.";
	            newPqsList = newPqs.ToList();
				
				// Only the first new PQ with a matching UniqueGdsPqId is removed, so only newly
				// created PQs get stamped and saved below. For Eltatra the match stays in the
				// list.
				foreach (var oldLastPq in pqsBeforeVoid)
				{
					var pq = newPqsList.FirstOrDefault(p => p.UniqueGdsPqId == oldLastPq.UniqueGdsPqId);
					if (pq != null && GDSType.IsEltatraGds())
						_logger.Information("Exist PQ duplicate ignored because of PQ's creation time for not to be changed after is not applyed (ignored) to NDC order");
					else
					{
						if (pq != null) newPqsList.Remove(pq);
					}
				}
				
				// This starts as every combination across the pricings. Each stamped PQ removes
				// the combinations whose passenger carries its UniqueGdsPqId, so what remains is
				// the set of combinations with no new PQ.
				var missingCombinations = PaxOnSegment.GetAllCombinations(context, pricings);
				
				foreach (var pq in newPqsList)
				{
					var pricing = pricings.FirstOrDefault(p => p.HashString == pq.PricingHash);
					// A PQ whose PricingHash matches no pricing is neither stamped nor saved, and
					// it clears no combinations.
					if (pricing == null) continue;

					missingCombinations.RemoveAll(paxOnSegments => paxOnSegments.Pax.UniqueGdsPqId == pq.UniqueGdsPqId);

					// A creation time that is missing, or that falls exactly at midnight (such as
					// a date-only 00:00:00 value), is replaced with the current time.
					if (pq.CreatedUtc == null || pq.CreatedUtc?.TimeOfDay == TimeSpan.Zero)
						pq.CreatedUtc = now;
					pq.CreatedByDaemon = true;
					pq.Status = GdsPQStatusEnum.Active;

					if (!string.IsNullOrWhiteSpace(pricing.PCC))
					{
						pq.PCC = pricing.PCC;
					}

					// The local creation time depends on the office found by PCC and its home
					// city. A blank PCC, an unknown office or a missing home city leaves Created
					// null.
					var office = !string.IsNullOrWhiteSpace(pq.PCC)
						? await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pq.PCC, false, ct).ConfigureAwait(false)
						: null;
					var homeCity = office == null ? null : await office.HomeCityAsync(context, ct).ConfigureAwait(false);
					var created = homeCity?.UtcToLocalTime(context, now);
					pq.Created = created;
					
					// The alternative price is matched by its column number against the PQ's
					// PaxOrder.
					var gdsEvaluation = alternativePrices?.FirstOrDefault(alt => alt.Column == pq.PaxOrder);
					if (gdsEvaluation != null)
						pq.AlternativeTotal = gdsEvaluation.Total;

					// A pricing index of 0 leaves any existing GdsPricingId on the PQ untouched.
					if (pricing.Index != 0)
						pq.GdsPricingId = pricing.Index;

					// Brand codes are copied only for Amadeus and Sabre. A descriptor is skipped
					// if its pricing brand code is blank or if no valued descriptor has a
					// FlightSegmentDescriptorId equal to its Index.
					if (GDSType == GdsEnum.Amadeus || GDSType == GdsEnum.Sabre)
					{
						foreach (var segmentDescriptor in pricing.FlightSegmentDescriptors)
						{
							if (string.IsNullOrWhiteSpace(segmentDescriptor.PricingBrandCode))
							{
								continue;
							}

							var matches = pq.FlightSegmentValuedDescriptors.FirstOrDefault(d => d.FlightSegmentDescriptorId == segmentDescriptor.Index);
							if (matches == null)
							{
								continue;
							}

							matches.BrandCode = segmentDescriptor.PricingBrandCode;
							matches.BrandCodeMatched = segmentDescriptor.BrandCodeMatched;
							matches.BrandCodeProbe = segmentDescriptor.BrandCodeProbe;
						}
					}

					// Each stamped PQ is saved with the booking's edit mode before the
					// missing-combination check. A retry therefore runs after these PQs are
					// already saved.
					await pq.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
				}

				if (missingCombinations.Count > 0)
				{
				    if (firstFixing < 2)
				    {
				        // On the first pass the history item is recorded with true and the loop
				        // retries; the second branch records it with false and returns its title
				        // as the error.
				        var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
				        await HistoryItemNotAllPqsCreated.RecordAsync(context, this, true, missingCombinations.ToArray(), passengers, ct).ConfigureAwait(false);
				        continue;
				    }
				    else
				    {
				        var passengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
				        var historyEventNotAllPqsCreated = await HistoryItemNotAllPqsCreated.RecordAsync(context, this, false, missingCombinations.ToArray(), passengers, ct).ConfigureAwait(false);
				        return historyEventNotAllPqsCreated.GetTitle(context);
				    }
	            }
				else
				{
					// The new PQs go first, then any older PQ not already covered by one. Amadeus
					// matches by PaxOrder, other GDS types by UniqueGdsPqId. Example: with a new
					// PQ for PaxOrder 1 and old PQs for PaxOrder 1 and 2, Amadeus keeps the new 1
					// and the old 2.
					var list = book.GetPQs(context);
					var gdsFixedPqs = new List<GdsFixedPQ>();
					gdsFixedPqs.AddRange(newPqsList);
					foreach (var oldPq in list)
					{
						if (GDSType == GdsEnum.Amadeus && gdsFixedPqs.Any(pq => pq.PaxOrder == oldPq.PaxOrder))
							continue; // Когда нет альтернативных вариантов цен, PQ-а не из расчета 1 пассажир - 1 PQ, а из предыдущих не заполняется UniqueGdsPqId для каждого пассажира, поэтому кладём её в базу дважды, а проверка выше её не исключает, потому что она завязана на UniqueGdsPqId
						if (GDSType != GdsEnum.Amadeus && gdsFixedPqs.Any(pq => pq.UniqueGdsPqId == oldPq.UniqueGdsPqId))
							continue;
						gdsFixedPqs.Add(oldPq);
					}

					book.SetPQs(context, gdsFixedPqs);
					_logger.Debug("Committed new {PqName}s:\n{Pqs}\n\nticketNumbersToVoid: {TicketNumbersToVoid}", PqName(GDSType), GdsPqHelper.Display(newPqsList), ticketNumbersToVoid != null && ticketNumbersToVoid.Length > 0? string.Join(",", ticketNumbersToVoid) : null);
					break;
				}
			}

			// Example: a clean grand total of 500 before and 450 now gives a commit profit of 50.
			// A negative value means the price went up.
			var commitProfit = ticketNumbersToVoid is { Length: > 0 } // если нет аннулируемых билетов, то и задачи по вычислениям удвоившейся прибыли нет
				? GdsPqHelper.CleanGrandTotal(pqsBeforeVoid) - GdsPqHelper.CleanGrandTotal(newPqs)
				: MoneyValue.Empty;
			_logger.Debug("CommitProfit={CommitProfit}", commitProfit.ToMoneyString(MoneyStyles.PlainFixed, 0));

			// Скорректируем историю оптимизаций
			var list1 = book.GetRealFlightSegments(context);
			// Only the first optimization data object in the context is used. Without one, no
			// rebooking facts are built, but pricing results are still committed.
			var optimizationData = context.GetObjects<GdsBookingOptimizationData>().FirstOrDefault();
			optimizationData?.ApplyActualValues(context, book, newPqs.ToArray<GdsPQ>());

			var allRabookingsFacts = new List<GdsRebookingFact>();
			// newPqs here is the full list of last PQs from the final pass, not the filtered
			// newPqsList, so PQs that already existed are also grouped by PricingHash.
			foreach (var pricing in pricings) // по количеству PQ'ов
			{
				// Найдём актуальный PQ для данного pricing
				var existingPqs = newPqs.Where(a => a.PricingHash == pricing.HashString).ToArray();
				// Если PQ нет - ничего делать не надо.
				if (existingPqs.Length == 0) continue;

				// The fact stays null unless optimization data exists, the commit profit is
				// non-zero, the pricing had old PQs, and its own profit is non-zero.
				GdsRebookingFact? rebookingFact = null;
				if (optimizationData == null)
				{	// Нет данных для анализа оптимизации
					_logger.Debug("No optimization data");
				}
				else if (!commitProfit.IsZero)
				{
					// Попробуем взять старый pq по данному pricing
					var oldPqs = pqsBeforeVoid.Where(fixedPq => fixedPq.PricingHash == pricing.HashString).ToArray();

					if (oldPqs.Length == 0)
					{
						_logger.Debug("No oldPqs");
					}
					else
					{
						var pricingProfit = GdsPqHelper.CleanGrandTotal(oldPqs) - GdsPqHelper.CleanGrandTotal(existingPqs);

						if (pricingProfit.IsZero)
						{
							_logger.Debug("pricingProfit is zero: {OldTotal} - {ActTotal}", GdsPqHelper.CleanGrandTotal(oldPqs), GdsPqHelper.CleanGrandTotal(existingPqs));
						}
						else
						{
							// The signature, PCC and alien-PCC check come only from the first PQ
							// on each side. The fact is also tied to the work item's GUID.
							rebookingFact = new GdsRebookingFact(book.Id, UnitTestHelpers.UtcNow, pricingProfit, pricing.GetPassengers(context, book), existingPqs[0].Signature, true, existingPqs[0].PCC, IsAlienPcc(context, existingPqs[0].PCC, oldPqs[0].PCC), oldPqs[0].PCC, instance.GuidId);

							// Соберём факты об изменениях
							foreach (var seg in pricing.FlightSegmentDescriptors)
							{
								// The reservation class is taken from the first PQ of each side
								// whatever its passenger type. Fare bases are taken per ADT, CHD
								// and INF type, from the first descriptor with the same tattoo.
								var oldAdTattoo = oldPqs.First().FlightSegmentValuedDescriptors.FirstOrDefault(d => d.Tattoo == seg.Tattoo);
								var actAdTattoo = existingPqs.First().FlightSegmentValuedDescriptors.FirstOrDefault(d => d.Tattoo == seg.Tattoo);
								var oldAdClass = oldPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(d => d.Tattoo == seg.Tattoo)?.FareBasis;
								var actAdClass = existingPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "ADT")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(d => d.Tattoo == seg.Tattoo)?.FareBasis;
								var oldChTattoo = oldPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(d => d.Tattoo == seg.Tattoo)?.FareBasis;
								var actChTattoo = existingPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "CHD")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(d => d.Tattoo == seg.Tattoo)?.FareBasis;
								var oldInTattoo = oldPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(d => d.Tattoo == seg.Tattoo)?.FareBasis;
								var actInTattoo = existingPqs.Where(pq => PaxTypesComparer.Default.Equals(pq.PaxType, "INF")).SelectMany(pq => pq.FlightSegmentValuedDescriptors).FirstOrDefault(d => d.Tattoo == seg.Tattoo)?.FareBasis;
								// A segment missing from the old PQ shows as "-", and so does one
								// missing from the new PQ, so both sides compare as equal strings.
								var oldAdClassStr = oldAdTattoo != null ? oldAdTattoo.ReservationClassCode : "-";
								var actAdClassStr = actAdTattoo?.ReservationClassCode ?? "-";
								// A detail is added only when the class or any fare basis differs
								// for this segment. A segment missing on the new side gives a null
								// tattoo and status.
								if (oldAdClassStr != actAdClassStr ||
								    oldAdClass != actAdClass ||
								    oldChTattoo != actChTattoo ||
								    oldInTattoo != actInTattoo)
									rebookingFact.AddDetail(actAdTattoo?.GetTattoo(list1), oldAdTattoo?.GetTattoo(list1), seg.SegmentNumber, seg.DepartureDate, seg.CarrierCode, seg.FlightNumber, seg.DepartureCode, seg.ArrivalCode, oldAdClassStr, actAdClassStr, actAdTattoo?.StatusCode, oldAdClass, actAdClass, oldChTattoo, actChTattoo, oldInTattoo, actInTattoo);
							}

							allRabookingsFacts.Add(rebookingFact);
						}
					}
				}

				// Сохраним историю :)
				pricing.SetCommittedResults(context, GDSType, existingPqs[0].CreatedUtc ?? UnitTestHelpers.UtcNow, existingPqs.ToArray(), rebookingFact);
				await pricing.SaveAsync(context, true, ct).ConfigureAwait(false);
			}

			// The optimization data is updated and saved only when at least one rebooking fact
			// exists, and FixPreviousCosts runs after the new facts are added.
			if (allRabookingsFacts.Count > 0 && optimizationData != null)
			{
				// Подчистим некорректные данные, если они вообще были зафиксированы
				await optimizationData.AddPricingBeforeVoidIncreaseAsync(context, book, instance, allRabookingsFacts, $"Creating new {PqName(GDSType)} for guarantees until ticket void.", ct).ConfigureAwait(false);
				optimizationData.FixPreviousCosts(context, GDSType);
				await optimizationData.SaveAsync(context, true, ct).ConfigureAwait(false);
			}

			// сохраняем состояние брони
			await book.SaveAsync(context, true, ct).ConfigureAwait(false);

			// Чиним состояние сессии, для избежания ошибок от ГДС при будущих запросах
			context.RemoveAll(typeof(GdsPricingSolution));
			context.RemoveAll(typeof(GdsCombinedPricing));
			context.RemoveAll(typeof(GdsPricing));

			// Null is the success signal. Every failure path returns a non-empty text instead.
			return null;
		}
    }
}
