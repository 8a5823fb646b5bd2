/*
 * Base for operations applied to a GdsBooking. Subclasses implement Apply and may set
 * StopFurtherProcessingError, which starts as null.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Ixtarel;

internal abstract class IxtarelOperationBase
{
    internal abstract void Apply(DataContext context, GdsBooking book);

    public IxtarelOperationBase()
    {
        StopFurtherProcessingError = null;
    }

    public string StopFurtherProcessingError { get; protected set; }
}
