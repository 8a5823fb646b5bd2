namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxDetailTypeBreakdownTax10 : ITaxDetailTypeBreakdownTax {
        
        private string qualifierField;
        
        private CurrencyAmountOptType9 amountField;
        
        private string nationField;
        
        private string taxCodeField;
        
        private string taxTypeField;
        
        private TaxDetailTypeBreakdownTaxCollectionPoint10[] collectionPointField;
        
        private CurrencyAmountOptType9 localAmountField;
        
        private string descriptionField;
        
        private TaxDetailTypeBreakdownTaxConversion10 conversionField;
        
        private CurrencyAmountOptType9 filedAmountField;
        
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

        public string  Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        public CurrencyAmountOptType9 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.Amount {
            get => this.Amount;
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
        public TaxDetailTypeBreakdownTaxCollectionPoint10[] CollectionPoint {
            get {
                return this.collectionPointField;
            }
            set {
                this.collectionPointField = value;
            }
        }
        ITaxDetailTypeBreakdownTaxCollectionPoint[] ITaxDetailTypeBreakdownTax.CollectionPoint {
            get => CollectionPoint;
        }
        public CurrencyAmountOptType9 LocalAmount {
            get {
                return this.localAmountField;
            }
            set {
                this.localAmountField = value;
            }
        }
        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.LocalAmount {
            get => LocalAmount;
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        public TaxDetailTypeBreakdownTaxConversion10 Conversion {
            get {
                return this.conversionField;
            }
            set {
                this.conversionField = value;
            }
        }
        ITaxDetailTypeBreakdownTaxConversion ITaxDetailTypeBreakdownTax.Conversion {
            get => Conversion;
        }
        
        public CurrencyAmountOptType9 FiledAmount {
            get {
                return this.filedAmountField;
            }
            set {
                this.filedAmountField = value;
            }
        }
        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.FiledAmount {
            get => this.FiledAmount;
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
