/*
 * Table variable for invoice templates that lists an order's lines. It finds the Order among the
 * data objects and adds a header row of localized column titles. It then adds one row per order
 * line, sorted by Sequence. Each row maps a column key to a flag, always false here, and a list of
 * cells.
 */
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Midoffice.Invoice.Variables
{
	public class InvoiceOrderListField : TableVariable

	{

		public InvoiceOrderListField()
			: base("Invoice", "InvoiceItemTable", "Table of invoice items", true, true, "1.5")
		{
		}

		protected override List<Dictionary<string, (bool, List<TableCell>)>> OnGetTable(DataContext context, object[] data)

		{

			Order order = FindObject(typeof(Order), data) as Order;
			// Stays null when no Order is in the data, so the caller gets null instead of an empty
			// table.
			List<Dictionary<string, (bool, List<TableCell>)>> Table = null;

			if (order != null)

			{

				Table = new List<Dictionary<string, (bool, List<TableCell>)>>();
				Dictionary<string, (bool, List<TableCell>)> header = new Dictionary<string, (bool, List<TableCell>)>();

				// Header and data rows share the keys "0" to "5": sequence, name, units, item
				// price, VAT and retail price.
				header.Add("0", (false, new List<TableCell> { new TableCell(PublicStrings.InvoiceTemplateItemsHeader_SequenceColumn) }));
				header.Add("1", (false, new List<TableCell> { new TableCell(PublicStrings.InvoiceTemplateItemsHeader_NameColumn) }));
				header.Add("2", (false, new List<TableCell> { new TableCell(PublicStrings.InvoiceTemplateItemsHeader_UnitsColumn) }));
				header.Add("3", (false, new List<TableCell> { new TableCell(PublicStrings.InvoiceTemplateItemsHeader_ItemPriceColumn) }));
				header.Add("4", (false, new List<TableCell> { new TableCell(PublicStrings.InvoiceTemplateItemsHeader_VatColumn) }));
				header.Add("5", (false, new List<TableCell> { new TableCell(PublicStrings.InvoiceTemplateItemsHeader_RetailPriceColumn) }));

				Table.Add(header);

				// OrderBy is stable, so lines with equal Sequence keep the order that
				// GetOrderLines returned.
				foreach (var item in order.GetOrderLines(context).OrderBy(x => x.Sequence))

				{

					var row = new Dictionary<string, (bool, List<TableCell>)>();

					var cell = new TableCell(item.Sequence.ToString());
					row.Add("0", (false, new List<TableCell> { cell }));
					cell = new TableCell(item.Name);
					row.Add("1", (false, new List<TableCell> { cell }));
					cell = new TableCell(item.Units.ToString());
					row.Add("2", (false, new List<TableCell> { cell }));
					// Price, VAT and retail price are separate calls on the line, each formatted
					// by ToMoneyString, so these cells hold text, not numbers.
					cell = new TableCell(item.GetPrice(context).ToMoneyString());
					row.Add("3", (false, new List<TableCell> { cell }));
					cell = new TableCell(item.GetVatAmount(context).ToMoneyString());
					row.Add("4", (false, new List<TableCell> { cell }));
					cell = new TableCell(item.GetRetailPrice(context).ToMoneyString());
					row.Add("5", (false, new List<TableCell> { cell }));

					Table.Add(row);
				}
			}

			return Table;
		}

	}
}
