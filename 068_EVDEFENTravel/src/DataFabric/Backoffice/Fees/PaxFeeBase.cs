/*
 * Holds one fee amount together with the carrier code and passenger type it applies to, and has no
 * logic of its own.
 */
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Backoffice.Fees
{
    public class PaxFeeBase
    {
        #region Public properties

        public MoneyValue FeeAmount { get; set; }
        public string CarrierCode { get; set; }
        public string PaxType { get; set; }

        #endregion

    }
}
