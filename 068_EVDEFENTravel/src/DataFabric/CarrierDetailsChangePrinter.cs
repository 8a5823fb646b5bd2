/*
 * Formats change-log values for carrier details. The online check-in start and finish properties
 * are stored as minute counts and come out as readable durations. A carrier-details object with no
 * property named gets a display name built from its id. Anything else returns null, meaning the
 * case is not handled here.
 */
using System;
using BelbeRix;
using BelbeRix.Similar;

namespace EVDEFEN.Travel.DataFabric
{
    public class CarrierDetailsChangePrinter : IChangesPrintHelper
    {
        public string GetValue(ChangeValue changeValue, string codedTypeShortName, string propertyName)
        {
            if (propertyName == nameof(CarrierDetails.OnlineCheckinStart) ||
                propertyName == nameof(CarrierDetails.OnlineCheckinFinish))
            {
                // A value that does not parse as an integer also ends in null: "90" becomes a
                // 90-minute span, while "abc" returns null.
                if (int.TryParse(changeValue.Value, out var minutes))
                {
                    return TimeSpan.FromMinutes(minutes).ToHumanString();
                }
            }
            return null;  // not supported
        }

        public string GetDisplayName(ChangeValue objectValue, string propertyName)
        {
            if (propertyName == null && objectValue.ValueTypeShortName == nameof(CarrierDetails))
                return $"Carrier {objectValue.ValueId} details";
            return null;  // not supported
        }

        public string GetKeyDisplay(object key, string keyTypeShortName)
        {
            return null;
        }
    }
}
