/*
 * Geo token wrapping a Place: GeoObject exposes that Place to geo-based code, and ToString prints
 * "Place: " followed by its English name.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Parser.Tokens
{
	public class PlaceToken : GeoToken
	{
		public PlaceToken(int sentenceId, TextPart textPart, Place place) : base(sentenceId, textPart)
		{
			Place = place;
		}


		public override IGeoObject GeoObject => Place;


		public override string ToString()
		{
			return "Place: " + Place.EnglishName;
		}


		public Place Place { get; }
	}
}
