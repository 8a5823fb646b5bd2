/*
 * Defines the asynchronous, cancellable source of contact email entries.
 */
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Data;

public interface IContactStorage
{
    Task<ContactEmail[]> GetContactsAsync(CancellationToken ct = default);
}
