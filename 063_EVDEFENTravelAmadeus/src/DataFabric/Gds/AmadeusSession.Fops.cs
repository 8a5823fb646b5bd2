using System.Linq;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession
    {
        /// <summary>
        /// The form-of-payment (FP) elements of a PNR reply; null when the reply or its data
        /// elements are missing.
        /// </summary>
        private static PNR_ReplyDataElementsMasterDataElementsIndiv[]? CollectFops(PNR_Reply6? reply) =>
            reply?.dataElementsMaster?.dataElementsIndiv?
                .Where(dEl => dEl.elementManagementData?.segmentName == "FP")
                .ToArray();
    }
}
