/*
 * Holds one passenger's original name parts alongside a replacement name made from the passenger
 * number. It also records which data elements were destroyed, so the record can be logged and
 * serialized with either Newtonsoft.Json or System.Text.Json.
 */
using Newtonsoft.Json;

using System.Text.Json.Serialization;

namespace EVDEFEN.Processor;

public class DestroyedPaxData
{
    /// <summary>
    /// Starts as None, so a record that is never updated logs as having nothing destroyed.
    /// </summary>
    public DestroyedElementEnum DestroyedElements { get; set; } = DestroyedElementEnum.None;

    /// <summary>
    /// Both attributes let either serializer rebuild the object through this constructor;
    /// DestroyedElements is then filled through its setter.
    /// </summary>
    [Newtonsoft.Json.JsonConstructor]
    [System.Text.Json.Serialization.JsonConstructor]
    public DestroyedPaxData(int number, string paxIndex, string oldLastName, string oldFirstName, string oldMiddleName)
    {
        Number = number;
        PaxIndex = paxIndex;
        OldLastName = oldLastName;
        OldFirstName = oldFirstName;
        OldMiddleName = oldMiddleName;
    }

    public string OldLastName { get; set; }

    public string OldFirstName { get; set; }

    public string OldMiddleName { get; set; }

    public string PaxIndex { get; set; }

    public int Number { get; set; }

    /// <summary>
    /// The replacement surname is the passenger number as text, so Number 3 gives "3".
    /// </summary>
    public string LastName => Number.ToString();

    public string FirstName => "Passenger";

    /// <summary>
    /// For Number 3 this gives "3/PASSENGER".
    /// </summary>
    public string PrintName => (LastName + "/" + FirstName).ToUpperInvariant();

    /// <summary>
    /// Prints the enum's own ToString, not ToHumanString, so Number 3 logs as "PAX
    /// 3-&gt;3/PASSENGER: " followed by the member names.
    /// </summary>
    public string DestroyedLog()
        => $"PAX {Number}->{PrintName}: {DestroyedElements}";
}
