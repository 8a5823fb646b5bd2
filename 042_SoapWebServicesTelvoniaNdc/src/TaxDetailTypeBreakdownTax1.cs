namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class TaxDetailTypeBreakdownTax1 : ITaxDetailTypeBreakdownTax {
        
        private string addlFiledTaxTypeField;
        
        private string addlTaxTypeField;
        
        private CurrencyAmountOptType amountField;
        
        private bool approxIndField;
        
        private bool approxIndSpecifiedField;
        
        private bool collectionIndField;
        
        private bool collectionIndSpecifiedField;
        
        private TaxDetailTypeBreakdownTaxCollectionPoint1[] collectionPointField;
        
        private TaxDetailTypeBreakdownTaxConversion1 conversionField;
        
        private string descriptionField;
        
        private CurrencyAmountOptType filedAmountField;
        
        private string fileTaxTypeField;
        
        private CurrencyAmountOptType localAmountField;
        
        private string nationField;
        
        private string qualifierField;
        
        private string refsField;
        
        private bool refundIndField;
        
        private bool refundIndSpecifiedField;
        
        private string taxCodeField;
        
        private string taxTypeField;
        
        /// <remarks/>
        public string AddlFiledTaxType {
            get {
                return this.addlFiledTaxTypeField;
            }
            set {
                this.addlFiledTaxTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AddlTaxType {
            get {
                return this.addlTaxTypeField;
            }
            set {
                this.addlTaxTypeField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndSpecifiedField;
            }
            set {
                this.approxIndSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd {
            get {
                return this.collectionIndField;
            }
            set {
                this.collectionIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified {
            get {
                return this.collectionIndSpecifiedField;
            }
            set {
                this.collectionIndSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint1[] CollectionPoint {
            get {
                return this.collectionPointField;
            }
            set {
                this.collectionPointField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailTypeBreakdownTaxConversion1 Conversion {
            get {
                return this.conversionField;
            }
            set {
                this.conversionField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType FiledAmount {
            get {
                return this.filedAmountField;
            }
            set {
                this.filedAmountField = value;
            }
        }
        
        /// <remarks/>
        public string FileTaxType {
            get {
                return this.fileTaxTypeField;
            }
            set {
                this.fileTaxTypeField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType LocalAmount {
            get {
                return this.localAmountField;
            }
            set {
                this.localAmountField = value;
            }
        }
        
        /// <remarks/>
        public string Nation {
            get {
                return this.nationField;
            }
            set {
                this.nationField = value;
            }
        }
        
        /// <remarks/>
        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified {
            get {
                return this.refundIndSpecifiedField;
            }
            set {
                this.refundIndSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
        
        /// <remarks/>
        public string TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }

        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.Amount => this.Amount;

        ITaxDetailTypeBreakdownTaxCollectionPoint[] ITaxDetailTypeBreakdownTax.CollectionPoint => this.CollectionPoint;

        ITaxDetailTypeBreakdownTaxConversion ITaxDetailTypeBreakdownTax.Conversion => this.Conversion;

        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.FiledAmount => this.FiledAmount;

        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.LocalAmount => this.LocalAmount;
    }
}
