/*
 * Pairs a parse result flag with the raw terminal lines it came from.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticReadItineraryFunction_ReadNewReply
{
  public bool Result { get; set; }
  public string[] Response { get; set; }
}
