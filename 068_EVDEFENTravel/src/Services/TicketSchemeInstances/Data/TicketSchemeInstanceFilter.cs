/*
 * Holds the criteria of the ticket scheme instance monitor, with defaults that select everything:
 * all types, no period, a date range of type All, Any coupon state and empty lists.
 */
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Services.Data;

namespace EVDEFEN.Travel.Services.TicketSchemeInstances.Data
{
	/// <summary>
	/// Filter of the ticket and EMD scheme instance monitor. Empty lists mean no restriction by
	/// them; tag lists hold tag ids.
	/// </summary>
	public class TicketSchemeInstanceFilter
	{
		public DocumentSchemeInstanceFilterType Type { get; set; } = DocumentSchemeInstanceFilterType.All;

		/// <summary>
		/// Has no initializer, so it starts at the enum's zero value.
		/// </summary>
		public FilterActiveState Active { get; set; }

		public FilterPeriodType PeriodType { get; set; } = FilterPeriodType.None;

		public DateRange PeriodTimeLimit { get; set; } = new DateRange(DateRangeType.All);

		public string IATA { get; set; }

		public List<GdsEnum> GDSTypes { get; set; } = new List<GdsEnum>();

		/// <summary>
		/// Scheme ids, as Guid strings.
		/// </summary>
		public List<string> SelectedSchemes { get; set; } = new List<string>();

		public List<int> TicketTagIdList { get; set; } = new List<int>();

		public List<int> NotTicketTagIdList { get; set; } = new List<int>();

		/// <summary>
		/// And is the default way TicketTagIdList is combined; InstanceTagOperator below plays the
		/// same part for InstanceTagIdList.
		/// </summary>
		public LogicOperationEnum TicketTagOperator { get; set; } = LogicOperationEnum.And;

		public List<int> InstanceTagIdList { get; set; } = new List<int>();

		public List<int> NotInstanceTagIdList { get; set; } = new List<int>();

		public LogicOperationEnum InstanceTagOperator { get; set; } = LogicOperationEnum.And;

		public List<string> CouponStatusList { get; set; } = new List<string>();

		public FilterTicketCouponState CouponState { get; set; } = FilterTicketCouponState.Any;

		public bool HasErrors { get; set; }

		public bool HasCriticalErrorsOnly { get; set; }

		public string ErrorSearch { get; set; }

		/// <summary>
		/// Returns a new filter with every default above, so each caller gets its own lists and can
		/// change them without affecting anyone else.
		/// </summary>
		public static TicketSchemeInstanceFilter GetEmpty()
		{
			return new TicketSchemeInstanceFilter();
		}
	}
}
