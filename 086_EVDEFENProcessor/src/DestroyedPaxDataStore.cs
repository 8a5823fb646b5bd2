/*
 * Read-only snapshot of a destroyed passenger record that keeps only the index, the replacement
 * names and the destroyed-element flags; the old names are left out.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Processor;

public class DestroyedPaxDataStore
{
    /// <summary>
    /// Used by Newtonsoft.Json to restore a stored snapshot; the getter-only properties are set
    /// only here or in the copying constructor.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    public DestroyedPaxDataStore(
        string paxIndex,
        string lastName,
        string firstName,
        DestroyedElementEnum destroyedElements
        )
    {
        PaxIndex = paxIndex;
        LastName = lastName;
        FirstName = firstName;
        DestroyedElements = destroyedElements;
    }

    /// <summary>
    /// LastName and FirstName are copied from the computed replacement names, so a passenger
    /// numbered 3 is stored as "3" and "Passenger".
    /// </summary>
    public DestroyedPaxDataStore(DestroyedPaxData data)
    {
        PaxIndex = data.PaxIndex;
        LastName = data.LastName;
        FirstName = data.FirstName;
        DestroyedElements = data.DestroyedElements;
    }

    public string PaxIndex { get; }
    public string LastName { get; }
    public string FirstName { get; }
    public DestroyedElementEnum DestroyedElements { get; }
}
