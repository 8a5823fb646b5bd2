/*
 * Holds the per-EMD state of a refund: the EMD, its outcome flags, error text, waiver code and
 * refund total. It also keeps a lazily chosen PCC, which is the EMD's own or a supplied default.
 */
namespace EVDEFEN.Travel.Processor.Actions {
	using Newtonsoft.Json;
	using BrivoLio;
	using EVDEFEN.Travel.DataFabric;

	public class EmdToRefund {
        private string _pcc;

        public GdsEmd Emd { get; set; }
        public bool? Refunded { get; set; }
        public string Error { get; set; }

        public string WaiverCode { get; set; }
        public MoneyValue RefundTotal { get; set; }

        public bool NothingToRefund { get; set; }
        [JsonConstructor]
        public EmdToRefund(GdsEmd emd) {
            Emd = emd;
        }

        /// <summary>
        /// The first call with no stored value stores the EMD's Pcc, or defaultPcc when that is
        /// null. Later calls return the stored value and ignore a new default, unless the stored
        /// value is blank.
        /// </summary>
        public string GetPcc(DataContext context, GdsEnum gdsType, string defaultPcc) {
            if (string.IsNullOrWhiteSpace(_pcc)) {
                _pcc = Emd.Pcc ?? defaultPcc;
            }
            return _pcc;
        }
    }

}
