using BrivoLio;
using BrivoLio.History;
using BrivoLio.StorableMessages;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.History
{
	/// <summary>
	/// History item - ticketing time limit set to the current time
	/// </summary>
	public class HistoryItemTtlCalculationsImmediately : HistoryItemBase
	{
		/// <summary>
		/// Id 4109 must stay unique and unchanged so that stored events resolve to this class.
		/// </summary>
		private const int Id = 4109;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.FurtherProcessing;

		public HistoryItemTtlCalculationsImmediately()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		/// <summary>
		/// Data record
		/// </summary>
		public class Data
		{

			/// <summary>
			/// Context
			/// </summary>
			public TtlContextEnum TtlContext { get; set; }

			/// <summary>
			/// Text
			/// </summary>
			public string Text { get; set; }

			/// <summary>
			/// Key word
			/// </summary>
			public string Keyword { get; set; }
		}
		
		/// <summary>
		/// Record
		/// </summary>
		/// <param name="context">DataContext</param>
		/// <param name="ttlContext">Where the keyword was found</param>
		/// <param name="keyword">Keyword found</param>
		/// <param name="text">Text containing the keyword</param>
		public static void Record(
			DataContext context,
			TtlContextEnum ttlContext,
			string keyword,
			string text)
		{
			// Attached to the context's last GDS session descriptor rather than to a session
			// passed in by the caller.
			FastRecord(
				context,
				Id,
				ItemClass,
				context.LastGdsSessionDescriptor,
				new Data
				{
					TtlContext = ttlContext, 
					Text = text, 
					Keyword = keyword
				});
		}

		/// <summary>
		/// Title for UI
		/// </summary>
		/// <param name="context">DataContext</param>
		/// <param name="historyEvent">History event</param>
		/// <returns></returns>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title is fixed and does not depend on the stored data, so it displays even when
			// the data cannot be read.
			return "The ticketing time limit was set to the current time.";
		}

		/// <summary>
		/// Details for the UI
		/// </summary>
		/// <param name="context">DataContext</param>
		/// <param name="historyEvent">History event</param>
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Without data no details are shown. The title still appears.
			if (data == null)
				return null;

			// TtlContext names where the keyword was found, for example in which text source, in
			// readable form.
			return $"The keyword \"{data.Keyword}\" was found in the text \"{data.Text}\" of {data.TtlContext.ToHumanString()}";
		}
	}
}
