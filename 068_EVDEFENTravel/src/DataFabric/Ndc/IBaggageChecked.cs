/*
 * Nullable checked baggage count for one passenger type, with no carry-on count.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface IBaggageChecked
{
    int? Checked { get; set; }

    string PaxType { get; set; }
}
