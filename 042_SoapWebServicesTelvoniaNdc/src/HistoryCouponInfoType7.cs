namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class HistoryCouponInfoType7 {
        
        private string couponNumberField;
        
        private string statusField;
        
        private string prevStatusField;
        
        private string settlementAuthCodeField;
        
        private System.DateTime transactionTimeStampField;
        
        private bool transactionTimeStampFieldSpecified;
        
        private HistoryCouponInfoTypeSoldAirlineInfo7 soldAirlineInfoField;
        
        private CurrentAirlineInfo7 currentAirlineInfoField;
        
        private CheckedInAirlineInfo7 checkedInAirlineInfoField;
        
        private Party7 partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string PrevStatus {
            get {
                return this.prevStatusField;
            }
            set {
                this.prevStatusField = value;
            }
        }
        
        public string SettlementAuthCode {
            get {
                return this.settlementAuthCodeField;
            }
            set {
                this.settlementAuthCodeField = value;
            }
        }
        
        public System.DateTime TransactionTimeStamp {
            get {
                return this.transactionTimeStampField;
            }
            set {
                this.transactionTimeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified {
            get {
                return this.transactionTimeStampFieldSpecified;
            }
            set {
                this.transactionTimeStampFieldSpecified = value;
            }
        }
        
        public HistoryCouponInfoTypeSoldAirlineInfo7 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        public CurrentAirlineInfo7 CurrentAirlineInfo {
            get {
                return this.currentAirlineInfoField;
            }
            set {
                this.currentAirlineInfoField = value;
            }
        }
        
        public CheckedInAirlineInfo7 CheckedInAirlineInfo {
            get {
                return this.checkedInAirlineInfoField;
            }
            set {
                this.checkedInAirlineInfoField = value;
            }
        }
        
        public Party7 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }
}
