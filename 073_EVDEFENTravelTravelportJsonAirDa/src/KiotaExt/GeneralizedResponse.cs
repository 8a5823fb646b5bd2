/*
 * Gives one read-only shape to the shared fields of a normal response and of an error response.
 * Callers can then read status, identifiers and paging the same way whichever body came back. Both
 * constructors take over the source's values field by field. FromString picks which model to
 * deserialize from the name of the JSON wrapper property.
 */
using System;
using System.Collections.Generic;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.KiotaExt
{
	public class GeneralizedResponse
	{
		/// <summary>
		/// Assigns references, so the lists and dictionary are the same instances as on the source
		/// response; a null response throws.
		/// </summary>
		public GeneralizedResponse(BaseResponse response)
		{
			AdditionalData = response.AdditionalData;
			CorrelationId = response.CorrelationId;
			CurrencyRateConversion = response.CurrencyRateConversion;
			Identifier = response.Identifier;
			NextSteps = response.NextSteps;
			Pagination = response.Pagination;
			ReferenceList = response.ReferenceList;
			ReservationStatus = response.ReservationStatus;
			Result = response.Result;
			TraceId = response.TraceId;
			TransactionId = response.TransactionId;
			Type = response.Type;
		}

		public GeneralizedResponse(ErrorResponse response)
		{
			AdditionalData = response.AdditionalData;
			CorrelationId = response.CorrelationId;
			CurrencyRateConversion = response.CurrencyRateConversion;
			Identifier = response.Identifier;
			NextSteps = response.NextSteps;
			Pagination = response.Pagination;
			ReferenceList = response.ReferenceList;
			ReservationStatus = response.ReservationStatus;
			Result = response.Result;
			TraceId = response.TraceId;
			TransactionId = response.TransactionId;
			Type = response.Type;
		}

		/// <summary>
		/// Reads a reply body such as {"ReservationResponse": {...}} or {"ErrorResponse": {...}}: the
		/// value of its first root property becomes the response. Null or empty text gives null.
		/// </summary>
		public static GeneralizedResponse FromString(string json, System.Text.Json.JsonSerializerOptions options)
		{
			if (string.IsNullOrEmpty(json))
				return null;
			// The raw text is taken before the document is disposed at the end of the method.
			using var document = System.Text.Json.JsonDocument.Parse(json);
			var root = document.RootElement;
			if (root.ValueKind != System.Text.Json.JsonValueKind.Object)
				return null;
			foreach (var property in root.EnumerateObject())
			{
				var text = property.Value.GetRawText();
				// The match is case-sensitive: only the exact name "ErrorResponse" selects the
				// error model, and any other wrapper name is read as BaseResponse.
				return property.Name == nameof(ErrorResponse)
					? new GeneralizedResponse(KiotaFix.JsonDeserializer.Deserialize<ErrorResponse>(text, options))
					: new GeneralizedResponse(KiotaFix.JsonDeserializer.Deserialize<BaseResponse>(text, options));
			}
			return null;
		}

		public IDictionary<string, object> AdditionalData {
			get;
		}

		public Guid? CorrelationId {
			get;
		}

		public List<CurrencyRateConversion> CurrencyRateConversion {
			get;
		}

		public Identifier Identifier {
			get;
		}

		public NextSteps NextSteps {
			get;
		}

		public Pagination Pagination {
			get;
		}

		public List<ReferenceList> ReferenceList {
			get;
		}

		public ReservationOfferStatusEnum? ReservationStatus {
			get;
		}

		public Result Result {
			get;
		}

		public string TraceId {
			get;
		}

		public string TransactionId {
			get;
		}

		public string Type {
			get;
		}
	}
}
