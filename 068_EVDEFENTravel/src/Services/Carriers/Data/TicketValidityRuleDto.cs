using System;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Carriers.Data
{
	/// <summary>
	/// Editable view of one carrier ticket validity rule: from FromDateUtc on, a ticket is valid for
	/// Days counted from RefPoint.
	/// </summary>
	public class TicketValidityRuleDto
	{
		public DateTime FromDateUtc { get; set; }
		public int Days { get; set; }
		public TicketValidityRefPointEnum RefPoint { get; set; }
		public DateTime ChangedUtc { get; set; }

		public static TicketValidityRuleDto Create(CarrierDetails.TicketValidityRule rule)
		{
			return new TicketValidityRuleDto
			{
				FromDateUtc = rule.FromDateUtc,
				Days = rule.Days,
				RefPoint = rule.RefPoint,
				ChangedUtc = rule.ChangedUtc
			};
		}

		public CarrierDetails.TicketValidityRule ToRule()
		{
			return new CarrierDetails.TicketValidityRule(FromDateUtc, Days, RefPoint, ChangedUtc);
		}
	}
}
