/*
 * A fare rule condition on the sales channel. Both IsMatch overloads return true only when
 * SaleType is Gds, whatever booking or ticket is passed. BuildText writes a bullet for Direct or
 * Gds.
 */
using System.Text;
using System.Text.Json.Serialization;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Conditions
{
	public class SaleTypeCondition : FareRuleCondition
	{
		[Similar]
		public SaleTypeEnum SaleType
		{
			get;
		}

		/// <summary>
		/// Both constructor attributes let Newtonsoft.Json and System.Text.Json each build the
		/// condition from the single saleType argument.
		/// </summary>
		[Newtonsoft.Json.JsonConstructor]
		[JsonConstructor]
		public SaleTypeCondition(SaleTypeEnum saleType) : base(null)
		{
			SaleType = saleType;
		}

		public override string ToString()
		{
			return SaleType.ToString() + base.ToString();
		}

        public override void BuildText(StringBuilder sb, int indentLevel)
        {
            sb.InsertTabs(indentLevel);
            switch (SaleType)
            {
                case SaleTypeEnum.Direct:
                    sb.AppendLine("- If direct sale.");
                    break;
                case SaleTypeEnum.Gds:
                    sb.AppendLine("- If GDS sale.");
                    break;
                // Any other sale type writes only the indentation and no line.
                default:
                    break;
            }
        }

		/// <summary>
		/// The result never depends on the ticket. A Direct condition fails here and in the
		/// price-quote overload, while a Gds condition always passes.
		/// </summary>
		public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
		{
			return SaleType == SaleTypeEnum.Gds;
		}

		public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
		{
			return SaleType == SaleTypeEnum.Gds;
		}
	}
}
