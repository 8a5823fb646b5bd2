/*
 * Gives each EMD status a readable label and lists all statuses sorted by that label.
 */
using System;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric;
public static class EmdStatusEnumHelper
{
    public static string ToHumanString(this EmdStatusEnum e)
    {
        // Values without an arm here fall back to their enum name, so a newly added status still
        // gets a label.
        return e switch
        {
            EmdStatusEnum.Open => "Open",
            EmdStatusEnum.AirportControl => "Airport Control",
            EmdStatusEnum.Used => "Used",
            EmdStatusEnum.Boarded => "Boarded",
            EmdStatusEnum.CheckedIn => "Checked In",
            EmdStatusEnum.Exchanged => "Exchanged",
            EmdStatusEnum.IrregularOperations => "Irregular Operations",
            EmdStatusEnum.Refunded => "Refunded",
            EmdStatusEnum.Void => "Void",
            EmdStatusEnum.Unknown => "Unknown",
            EmdStatusEnum.Suspended => "Suspended",
            EmdStatusEnum.Closed => "Closed",
            EmdStatusEnum.Revoked => "Revoked",
            _ => e.ToString()
        };
    }

    public static EmdStatusEnum[] GetList()
    {
        // Orders alphabetically by label rather than by declaration, e.g. "Checked In" before
        // "Closed".
        return Enum.GetValues<EmdStatusEnum>().OrderBy(ToHumanString).ToArray();
    }
}
