/*
 * Builds a human name for a carrier-details object by putting "Carrier" before its id, without
 * using the context; ShortTypeName binds the decoder to CarrierDetails.
 */
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public class CarrierDetailsNameDecoder : IObjectNameDecoder
    {
        public string GetObjectHumanName(DataContext context, string objectId)
        {
            return "Carrier " + objectId;
        }

        public string ShortTypeName
        {
            get
            {
                return typeof (CarrierDetails).ShortName();
            }
        }
    }
}
