namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	using System;

	using BrivoLio;

	/// <summary>
	///     Одна строка ответа <see cref="CrypticFqFunction"/>.
	/// </summary>
	public class CrypticFare
	{
		/// <summary>
		/// Номер строки.
		/// </summary>
		public int Index { get; set; }

		/// <summary>
		/// AL(flight_carrierCode) AIRLINE CODE
		/// </summary>
		public string CarrierCode { get; set; }

		/// <summary>
		/// Y001(flight_baseFareCurrency)-CURRENCY CODE
		/// 0170(flight_baseFareAmount)=FARE AMOUNT
		/// </summary>
		public MoneyValue BaseFare { get; set; }

		/// <summary>
		/// Q(flight_fareComponent_fareBasisInfo_bookingCode)=BOOKING CODE
		/// Q(fare_bookingCode) ("FB")fare_basis/ticket_indicatorOrFareBasisCode=FARE TYPE
		/// </summary>
		public string BookingClass { get; set; }

		/// <summary>
		/// Q0/QV66(flight_fareComponent_fareBasisInfo_fareBasis)=FARE BASIS
		/// QV66(flight_fareComponent_fareBasisInfo_fareGroup)=FARE GROUP
		/// L7LOP(flight_fareRuleTariff_footnote)=FARE RULE FOOTNOTES
		/// </summary>
		public string Farebasis { get; set; }

		/// <summary>
		/// FARE TYPE DOMESTIC FARE BASIS (flight_fareComponent_fareBasisInfo_domesticStatus)
		/// OW ADT FARE BASIS TKT DESIGNATOR=S1(flight_fareRule_tktDesignator)
		/// </summary>
		public string TktDesignator { get; set; }

		/// <summary>
		/// ADT(flight_fareComponent_fareBasisInfo_passengerTypeCode)=PAX TYPE
		/// </summary>
		public string PaxType { get; set; }

		/// <summary>
		/// AP NEG(cat5/ap)=APPLICATION
		/// YQ(cat12/descgr2)
		/// </summary>
		public string Ap { get; set; }

		/// <summary>
		/// READ APPL MU(cat5/mu)=MINIMUM/MAXIMUM
		/// Описание тарифа
		/// </summary>
		public string Mr { get; set; }

		/// <summary>
		/// GI 0000001206% G0000001206 (fareInfo_GI=FARE NUMBER)
		/// </summary>
		public string Gi { get; set; }
		/// <summary>
		/// These four fields have no parser contract here; they hold the raw terminal text for the
		/// line, or null when the reply lacks them.
		/// </summary>
		public string Dt { get; set; }
		public string Min { get; set; }
		public string Max { get; set; }
		public string Seasons { get; set; }
		/// <summary>
		/// BRAND FARE BRAND NAME=FREE2FLY EUR ECO
		/// </summary>
		public string BrandName { get; set; }
		/// <summary>
		/// BRAND FARE FARE TIER=T2
		/// </summary>
		public string Tier { get; set; }

		/// <summary>
		/// True when the line quotes a round-trip fare; a one-way quote leaves it false.
		/// </summary>
		public bool RoundTrip { get; set; }
		/// <summary>
		/// Raw private-fare marker text from the line; null or empty means no marker was read.
		/// </summary>
		public string PrivateInd { get; set; }
		/// <summary>
		/// CANCELL FEE FARE NOT CHANGEABLE/NON-REFUNDABLE (QLIC8)
		/// </summary>
		public string CancellationFee { get; set; }
		/// <summary>
		/// VSS05NOV16
		/// </summary>
		public string TravelFirst { get; set; }
		/// <summary>
		/// VSS05NOV16 EXPIRES 06AUG17
		/// </summary>
		public string TravelLast { get; set; }
		/// <summary>
		/// ADVANCE TKT REQUIRED
		/// </summary>
		public string TicketFirst { get; set; }
		/// <summary>
		/// ADVANCE TKT REQUIRED EXPIRES 06AUG17
		/// </summary>
		public string TicketLast { get; set; }
	}
}
