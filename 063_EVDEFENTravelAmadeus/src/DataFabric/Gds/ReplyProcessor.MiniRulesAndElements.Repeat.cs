/*
 * Turns Amadeus reply data into booking objects: it picks one penalty from the mini-rule groups of
 * a pricing record, and it walks the individual data elements of a PNR reply to fill in passenger
 * details. ReadPersonsInfo sends each element, by segment name, to the SSR DOCS handler or the FD
 * handler. Both handlers load the booking's passengers with generateIndexes false and match them
 * through the element's "PT" reference number. Elements are handled in reply order, so a later
 * element overwrites fields an earlier one set.
 */
using System;
using System.Linq;
using webservices.amadeus;
using Microsoft.VisualBasic;
using EVDEFEN.Guard;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using DateTime = System.DateTime;
using DateOnly = System.DateOnly;
using static webservices.amadeus.MiniRule_GetFromPricingRecReplyMnrByPricingRecord;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
	public partial class ReplyProcessor
	{
		#region CollectPenalty
		/// <summary>
		/// Looks only at rule groups whose category number equals catNumber, and in each group
		/// takes the first restriction carrying indicatorCode. Action "0" returns NotAllowed at
		/// once and drops any amount found in earlier groups. Action "1" reads the first monetary
		/// entry of type amountCode: a zero amount gives Free, anything else gives Amount. Across
		/// groups it keeps the greater penalty by GdsPenalty's &lt; comparison. It returns null
		/// when no group reaches either case.
		/// </summary>
		private static GdsPenalty CollectPenalty(MiniRule_GetFromPricingRecReplyMnrByPricingRecord pricingRecord, string catNumber, string indicatorCode, string amountCode, PenaltyCategoryEnum penaltyCategory, PenaltyConditionEnum penaltyCondition)
		{
			var regulGroups = pricingRecord.mnrRulesInfoGrp.Where(x => x.mnrCatInfo?.descriptionInfo?.number == catNumber);
			GdsPenalty result = null;

			foreach (var regulGroup in regulGroups)
			{
				MoneyValue amount = null;
				var indicator = regulGroup.mnrRestriAppInfoGrp.SelectMany(x => x.mnrRestriAppInfo).FirstOrDefault(x => x.indicator == indicatorCode);
				var action = indicator?.action;
				if (action == "0")
					return new GdsPenalty(penaltyCategory, penaltyCondition, PenaltyTypeEnum.NotAllowed, null);

				if (action == "1")
				{
					var amountInfo = regulGroup.mnrMonInfoGrp.SelectMany(x => x.monetaryInfo).FirstOrDefault(x => x.typeQualifier == amountCode);
					if (amountInfo != null)
					{
						amount = new MoneyValue(amountInfo.amount, amountInfo.currency);
						var gdsPenalty = new GdsPenalty(penaltyCategory, penaltyCondition, amount.IsZero ? PenaltyTypeEnum.Free : PenaltyTypeEnum.Amount, amount);
						if (result == null || result < gdsPenalty)
							result = gdsPenalty;
					}
				}
			}

			if (result != null)
				return result;

			return null;
		}
		#endregion

		private static void ReadPersonsInfo(DataContext context, PNR_Reply6 reply, GdsBooking book)
		{
			// A null reply throws, but a reply without individual elements just leaves the booking
			// unchanged.
			if (reply == null) throw new ArgumentNullException(nameof(reply));

			if (reply.dataElementsMaster?.dataElementsIndiv == null)
				return;
			foreach (var elementsIndiv in reply.dataElementsMaster.dataElementsIndiv)
			{
				// Segment names other than "SSR" and "FD" are ignored.
				if (elementsIndiv.elementManagementData.segmentName == "SSR")
					ProcessSsrDocs(context, book, elementsIndiv);
				else if (elementsIndiv.elementManagementData.segmentName == "FD")
					ProcessFdElement(context, book, elementsIndiv);
			}
		}

		private static void ProcessFdElement(DataContext context, GdsBooking book, PNR_ReplyDataElementsMasterDataElementsIndiv elementsIndiv)
		{
			// --- Guard ---
			if (elementsIndiv?.otherDataFreetext == null) 
				return;

			// --- Retrieve freetext line ---
			var line = elementsIndiv.otherDataFreetext
				.FirstOrDefault(x => x.longFreetext != null)?
				.longFreetext;

			if (string.IsNullOrWhiteSpace(line)) 
				return;

			if (elementsIndiv.referenceForDataElement == null) 
				return;

			// --- Parse prefixes ---
			string paxType = null;
			string infType = null;
			DateTime? birthDay = default;
			bool isInfant = false;

			// The four-character prefix is cut off: "PAX ADT" gives paxType "ADT". An "INF "
			// prefix also sets isInfant, so the references below point at the infant attached to
			// the referenced passenger.
			if (line.StartsWith("PAX "))
			{
				paxType = line.Substring(4);
			}
			else if (line.StartsWith("INF "))
			{
				infType = line.Substring(4);
				isInfant = true;
			}
			else
			{
				// If no prefix, treat the whole line as the PAX type
				paxType = line;
			}

			// --- Validate parsed values ---

			if (string.IsNullOrWhiteSpace(paxType) && string.IsNullOrWhiteSpace(infType))
			{
				Serilog.Log.ForContext("SourceContext", "1A:ProcessFdElement").Fatal("DEBUG! Cannot process FD field with text \"{Line}\"", line);
				return;
			}

			// if PAX TYPE is not valid PAX type, but birthday
			if (!string.IsNullOrWhiteSpace(paxType) && paxType.Length != 3)
			{
				birthDay = ParseFdBirthDate(paxType);

				if (!birthDay.HasValue)
				{
					Serilog.Log.ForContext("SourceContext", "1A:ProcessFdElement").Fatal("DEBUG! Cannot process FD field with text \"{Line}\"", line);
				}

				paxType = null;

			}
			if (!string.IsNullOrWhiteSpace(infType) && infType.Length != 3)
			{
				birthDay = ParseFdBirthDate(infType);

				if (!birthDay.HasValue)
				{
					Serilog.Log.ForContext("SourceContext", "1A:ProcessFdElement").Fatal("DEBUG! Cannot process FD field with text \"{Line}\"", line);
				}

				infType = null;
			}
			// --- Find passenger references ---
			var passengers = book.GetPassengers(context, generateIndexes: false);

			// Only "PT" references count. With isInfant, reference number "2" looks up PaxIndex
			// "2INF". References that match no passenger are skipped. PaxTypeFixed is set even
			// when parsing left neither a type nor a date.
			foreach (var @ref in elementsIndiv.referenceForDataElement)
			{
				if (@ref.qualifier != "PT")
					continue;

				// Build pax index: "1" for PAX, "1INF" for INF
				var paxIndex = isInfant ? (@ref.number + "INF") : @ref.number;

				var pax = passengers.FirstOrDefault(x => x.PaxIndex == paxIndex);
				if (pax == null) 
					continue;

				// Assign parsed type
				if (paxType != null || infType != null)
					pax.OriginalPaxType = paxType ?? infType;

				if (birthDay != null)
					pax.DateOfBirth = birthDay;

				// Mark as fixed
				pax.PaxTypeFixed = true;
			}

		}

		private static void ProcessSsrDocs(DataContext context, GdsBooking book, PNR_ReplyDataElementsMasterDataElementsIndiv ssr)
		{
			// Only DOCS requests are used, and a free text that ParseDocsSsr cannot read (null
			// result) is dropped.
			if (ssr.serviceRequest?.ssr == null || ssr.serviceRequest.ssr.type != "DOCS")
				return;
			var info = EVDEFEN.Travel.DataFabric.Gds.GdsSession.ParseDocsSsr(ssr.serviceRequest.ssr.freeText);
			if (info == null)
				return;

			// Only the first "PT" reference is used.
			var paxRef = ssr.referenceForDataElement?.FirstOrDefault(r => r.qualifier == "PT");
			if (paxRef == null)
			{
				Serilog.Log.ForContext("SourceContext", "1A:ProcessSsrDocs").Warning("Cannot find PAX ref for SSR {Line}", string.Join("\r\n", ssr.serviceRequest.ssr.freeText));
				return;
			}
			var passengers = book.GetPassengers(context, generateIndexes: false);

			// An infant's DOCS line carries the reference number of its parent, so the code first
			// looks for an infant whose ParentIndex is that number and whose first name matches,
			// ignoring case. Otherwise it falls back to the passenger with that index.
			var pax = passengers.FirstOrDefault(i => i.PaxType == "INF" && i.ParentIndex == paxRef.number && string.Equals(i.FirstName, info.FirstName, StringComparison.OrdinalIgnoreCase));
			if (pax == null)
				pax = passengers.FirstOrDefault(i => i.PaxIndex == paxRef.number);
			if (pax == null)
			{
				Serilog.Log.ForContext("SourceContext", "1A:ProcessSsrDocs").Warning("Cannot find passenger for PAX ref {PaxRef} from SSR {Line}", paxRef.number, ssr.serviceRequest.ssr.freeText);
				return;
			}
			pax.PersonInfo = info;
			// DateOfBirth is overwritten only when the document holds a birthday, so a date set
			// earlier from an FD element stays otherwise.
			if (info.Birthday.HasValue)
				pax.DateOfBirth = info.Birthday;
		}
	}
}
