/*
 * Nullable carry-on and checked baggage counts for one passenger type.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface IBaggageAll
{
    int? CarryOn { get; set; }

    int? Checked { get; set; }

    string PaxType { get; set; }
}
