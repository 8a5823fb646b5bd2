/*
 * An operation that, when applied, removes the booking's remarks identified by the tattoos given
 * at construction.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Ixtarel;

internal class RemoveRemarkOperation : IxtarelOperationBase
{
    private readonly string[] _tattoos;

    public RemoveRemarkOperation(string[] tattoos)
    {
        // The array reference is kept, so the caller's later changes to its elements show up in
        // Apply.
        _tattoos = tattoos;
    }

    internal override void Apply(DataContext context, GdsBooking book)
    {
        book.RemoveRemarks(_tattoos);
    }
}
