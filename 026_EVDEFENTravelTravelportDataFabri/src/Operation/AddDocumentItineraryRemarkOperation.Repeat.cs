/*
 * Builds a Travelport universal-record change that adds one remark to the reservation of the
 * session's provider, and only in phase 1. The remark text and category are set at construction.
 * GetUniversalModifyItems finds the matching provider reservation and wraps one AccountingRemark1
 * in a UniversalAdd. GetCategory supplies the category code.
 */
using System;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.OperationResult;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.TravelSearch;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation {

	public class AddDocumentItineraryRemarkOperation : TravelportOperationBase {

		private readonly string _remarkText;
		private readonly DocumentItineraryRemarkCategoryEnum _remarkCategory;

		public AddDocumentItineraryRemarkOperation(string remarkText, DocumentItineraryRemarkCategoryEnum remarkCategory) {
			_remarkText = remarkText;
			_remarkCategory = remarkCategory;
		}
		/// <summary>
		/// Matches GetUniversalModifyItems, which returns null for any phase other than 1.
		/// </summary>
		public override bool HasItems(int phaseNumber){
			return (phaseNumber == 1);
		}

		public override object[]GetUniversalModifyItems(DataContext context, GdsSession session, webservices.travelport.UniversalRecord record, int phaseNumber, bool isLastOp){
			if (phaseNumber != 1) return null;
			// First throws InvalidOperationException if no provider reservation matches the
			// session's GDS code, so the record must already hold one.
			var providerReservationInfo = record.ProviderReservationInfo.First(pri => pri.ProviderCode == session.GDSType.ToCode());
			return new object[]{new webservices.travelport.UniversalAdd  {
				Items = new object[]{
					new webservices.travelport.AccountingRemark1 {
						TypeInGds = "Other",
						Category = GetCategory(_remarkCategory),
						RemarkData = _remarkText,
						ProviderCode = providerReservationInfo.ProviderCode,
						ProviderReservationInfoRef = providerReservationInfo.Key
					}
				}
			}};
		}

		/// <summary>
		/// Only the two listed categories map to codes. Any other enum value throws
		/// ArgumentOutOfRangeException while the request is being built.
		/// </summary>
		static string GetCategory(DocumentItineraryRemarkCategoryEnum remarkCategory){
			return remarkCategory switch {
				DocumentItineraryRemarkCategoryEnum.Free => "FT",
				DocumentItineraryRemarkCategoryEnum.Accounting => "AC",
				_ => throw new ArgumentOutOfRangeException(nameof(remarkCategory), remarkCategory, null)
			};
		}
	}
}
