/*
 * Keeps a ticket's cost entries as a list that sums their totals and converts to and from text
 * holding one entry per line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
namespace EVDEFEN.Travel.DataFabric
{
	public class TicketCostsList : List<TicketCosts>
	{
		public TicketCostsList() { }
		public TicketCostsList(IEnumerable<TicketCosts> collection) : base(collection) { }
		/// <summary>
		/// False when the list is empty; an entry counts only if its Total is set and nonzero.
		/// </summary>
		public bool HasTotal => this.Any(t => t.Total != null && !t.Total.IsZero);
		public MoneyValue Total
		{
			get
			{
				MoneyValue result = new MoneyValue();
				foreach (TicketCosts item in this)
					result = result + item.Total;
				return result;
			}
		}
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			foreach (TicketCosts item in this)
				result.AppendLine(item.ToString());
			return result.ToString();
		}
		public static TicketCostsList Parse(string value)
		{
			TicketCostsList result = new TicketCostsList();
			if (!string.IsNullOrWhiteSpace(value))
			{
				// Both break characters split the text and empty pieces are dropped, so "A\r\nB"
				// gives two lines, A and B; lines for which TicketCosts.Parse returns null are
				// skipped.
				string[] dataSets = value.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				for (int subEidx = 0; subEidx < dataSets.Length; subEidx++)
				{
					string oneSet = dataSets[subEidx];
					TicketCosts dataItem = TicketCosts.Parse(oneSet);
					if (dataItem != null) result.Add(dataItem);
				}
			}
			return result;
		}
		public static implicit operator TicketCostsList(string value)
		{
			// Blank text gives null here, while Parse gives an empty list.
			if (string.IsNullOrWhiteSpace(value)) return null;
			else return Parse(value);
		}
		public static explicit operator string(TicketCostsList value)
		{
			if (value == null) return null;
			else return value.ToString();
		}
	}
}
