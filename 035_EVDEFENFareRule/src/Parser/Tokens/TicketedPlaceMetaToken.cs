/*
 * On init, Places takes every GeoToken in Aggregated, in order; before that it is an empty array,
 * and only this class can set it.
 */
using System.Linq;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class TicketedPlaceMetaToken : MetaTokenBase
	{
		protected override void OnInit()
		{
			Places = Aggregated.OfType<GeoToken>().ToArray();
		}


		protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
		{
			return null;
		}


		public GeoToken[] Places { get; private set; } = System.Array.Empty<GeoToken>();
	}
}
