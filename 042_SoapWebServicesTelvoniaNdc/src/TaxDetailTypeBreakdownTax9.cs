namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class TaxDetailTypeBreakdownTax9 {
        
        private string qualifierField;
        
        private CurrencyAmountOptType8 amountField;
        
        private string nationField;
        
        private string taxCodeField;
        
        private string taxTypeField;
        
        private TaxDetailTypeBreakdownTaxCollectionPoint9[] collectionPointField;
        
        private CurrencyAmountOptType8 localAmountField;
        
        private string descriptionField;
        
        private TaxDetailTypeBreakdownTaxConversion9 conversionField;
        
        private CurrencyAmountOptType8 filedAmountField;
        
        private string fileTaxTypeField;
        
        private string addlTaxTypeField;
        
        private string addlFiledTaxTypeField;
        
        private string refsField;
        
        private bool approxIndField;
        
        private bool approxIndFieldSpecified;
        
        private bool collectionIndField;
        
        private bool collectionIndFieldSpecified;
        
        private bool refundIndField;

        private bool refundIndFieldSpecified;

        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }

        public CurrencyAmountOptType8 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public string Nation {
            get {
                return this.nationField;
            }
            set {
                this.nationField = value;
            }
        }
        
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
        
        public string TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint9[] CollectionPoint {
            get {
                return this.collectionPointField;
            }
            set {
                this.collectionPointField = value;
            }
        }
        
        public CurrencyAmountOptType8 LocalAmount {
            get {
                return this.localAmountField;
            }
            set {
                this.localAmountField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public TaxDetailTypeBreakdownTaxConversion9 Conversion {
            get {
                return this.conversionField;
            }
            set {
                this.conversionField = value;
            }
        }
        
        public CurrencyAmountOptType8 FiledAmount {
            get {
                return this.filedAmountField;
            }
            set {
                this.filedAmountField = value;
            }
        }
        
        public string FileTaxType {
            get {
                return this.fileTaxTypeField;
            }
            set {
                this.fileTaxTypeField = value;
            }
        }
        
        public string AddlTaxType {
            get {
                return this.addlTaxTypeField;
            }
            set {
                this.addlTaxTypeField = value;
            }
        }
        
        public string AddlFiledTaxType {
            get {
                return this.addlFiledTaxTypeField;
            }
            set {
                this.addlFiledTaxTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd {
            get {
                return this.collectionIndField;
            }
            set {
                this.collectionIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified {
            get {
                return this.collectionIndFieldSpecified;
            }
            set {
                this.collectionIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified {
            get {
                return this.refundIndFieldSpecified;
            }
            set {
                this.refundIndFieldSpecified = value;
            }
        }
    }
}
