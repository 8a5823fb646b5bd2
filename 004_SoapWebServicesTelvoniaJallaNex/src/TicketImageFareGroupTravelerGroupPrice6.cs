namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class TicketImageFareGroupTravelerGroupPrice6 {
        
        private TicketImageFareGroupTravelerGroupPriceBaseFare6 baseFareField;
        
        private NetRemit6 netRemitField;
        
        private Taxes18 taxesField;
        
        private string totalField;
        
        private TicketImageFareGroupTravelerGroupPriceAddCollectInd6 addCollectIndField;
        
        private bool addCollectIndFieldSpecified;
        
        private string bulkMaskField;
        
        private string auditorMaskField;
        
        private string psgrMaskField;
        
        private string audAgtMaskField;
        
        /// <remarks/>
        public TicketImageFareGroupTravelerGroupPriceBaseFare6 BaseFare {
            get {
                return this.baseFareField;
            }
            set {
                this.baseFareField = value;
            }
        }
        
        /// <remarks/>
        public NetRemit6 NetRemit {
            get {
                return this.netRemitField;
            }
            set {
                this.netRemitField = value;
            }
        }
        
        /// <remarks/>
        public Taxes18 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPriceAddCollectInd6 AddCollectInd {
            get {
                return this.addCollectIndField;
            }
            set {
                this.addCollectIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddCollectIndSpecified {
            get {
                return this.addCollectIndFieldSpecified;
            }
            set {
                this.addCollectIndFieldSpecified = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuditorMask {
            get {
                return this.auditorMaskField;
            }
            set {
                this.auditorMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PsgrMask {
            get {
                return this.psgrMaskField;
            }
            set {
                this.psgrMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AudAgtMask {
            get {
                return this.audAgtMaskField;
            }
            set {
                this.audAgtMaskField = value;
            }
        }
    }
}
