namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFareGroupTravelerGroupPriceBaseFare6 {
        
        private FiledIn83 filedInField;
        
        private TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges6 surchargesField;
        
        private string amountField;
        
        private string bulkMaskField;
        
        /// <remarks/>
        public FiledIn83 FiledIn {
            get {
                return this.filedInField;
            }
            set {
                this.filedInField = value;
            }
        }
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupPriceBaseFareSurcharges6 Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask {
            get {
                return this.bulkMaskField;
            }
            set {
                this.bulkMaskField = value;
            }
        }
    }
}
