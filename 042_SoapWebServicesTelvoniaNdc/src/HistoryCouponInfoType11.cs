namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class HistoryCouponInfoType11 {
        
        private string couponNumberField;
        
        private string statusField;
        
        private string prevStatusField;
        
        private string settlementAuthCodeField;
        
        private System.DateTime transactionTimeStampField;
        
        private bool transactionTimeStampFieldSpecified;
        
        private HistoryCouponInfoTypeSoldAirlineInfo11 soldAirlineInfoField;
        
        private CurrentAirlineInfo11 currentAirlineInfoField;
        
        private CheckedInAirlineInfo11 checkedInAirlineInfoField;
        
        private Party11 partyField;
        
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
        
        public HistoryCouponInfoTypeSoldAirlineInfo11 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        public CurrentAirlineInfo11 CurrentAirlineInfo {
            get {
                return this.currentAirlineInfoField;
            }
            set {
                this.currentAirlineInfoField = value;
            }
        }
        
        public CheckedInAirlineInfo11 CheckedInAirlineInfo {
            get {
                return this.checkedInAirlineInfoField;
            }
            set {
                this.checkedInAirlineInfoField = value;
            }
        }
        
        public Party11 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }
}
