/*
 * Records that a condition had no segments to check, storing only the condition's Id. Any
 * ICondition is accepted. The title is fixed, and this class reads no stored data back.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:5289
	public class HistoryItemBookingPlaceConditionNoSegments : Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 5289;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Info;

		public HistoryItemBookingPlaceConditionNoSegments() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, ICondition condition)
		{
			FastRecord(context, Id, ItemClass, null, new Data
				{
					ConditionId = condition.Id
				}
			);
		}
		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			return $"No segments to check.";
		}

		/// <summary>
		/// Declares no members of its own, so Record sets only ConditionId from the base.
		/// </summary>
		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
		}
	}
}
