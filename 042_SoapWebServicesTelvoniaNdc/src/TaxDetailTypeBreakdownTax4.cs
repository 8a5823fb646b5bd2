using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public class TaxDetailTypeBreakdownTax4
    {
        private string qualifierField;
        private CurrencyAmountOptType3 amountField;
        private string nationField;
        private string taxCodeField;
        private string taxTypeField;
        private TaxDetailTypeBreakdownTaxCollectionPoint4[] collectionPointField;
        private CurrencyAmountOptType3 localAmountField;
        private string descriptionField;
        private TaxDetailTypeBreakdownTaxConversion4 conversionField;
        private CurrencyAmountOptType3 filedAmountField;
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

        public string Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }
 
        public CurrencyAmountOptType3 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        
        public string Nation
        {
            get
            {
                return this.nationField;
            }
            set
            {
                this.nationField = value;
            }
        }
        
        public string TaxCode
        {
            get
            {
                return this.taxCodeField;
            }
            set
            {
                this.taxCodeField = value;
            }
        }
        
        public string TaxType
        {
            get
            {
                return this.taxTypeField;
            }
            set
            {
                this.taxTypeField = value;
            }
        }

        [XmlElement("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint4[] CollectionPoint
        {
            get
            {
                return this.collectionPointField;
            }
            set
            {
                this.collectionPointField = value;
            }
        }
        
        public CurrencyAmountOptType3 LocalAmount
        {
            get
            {
                return this.localAmountField;
            }
            set
            {
                this.localAmountField = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        public TaxDetailTypeBreakdownTaxConversion4 Conversion
        {
            get
            {
                return this.conversionField;
            }
            set
            {
                this.conversionField = value;
            }
        }
        
        public CurrencyAmountOptType3 FiledAmount
        {
            get
            {
                return this.filedAmountField;
            }
            set
            {
                this.filedAmountField = value;
            }
        }
        
        public string FileTaxType
        {
            get
            {
                return this.fileTaxTypeField;
            }
            set
            {
                this.fileTaxTypeField = value;
            }
        }

        public string AddlTaxType
        {
            get
            {
                return this.addlTaxTypeField;
            }
            set
            {
                this.addlTaxTypeField = value;
            }
        }
        
        public string AddlFiledTaxType
        {
            get
            {
                return this.addlFiledTaxTypeField;
            }
            set
            {
                this.addlFiledTaxTypeField = value;
            }
        }
        
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        
        [XmlAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }

        [XmlIgnore()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public bool CollectionInd
        {
            get
            {
                return this.collectionIndField;
            }
            set
            {
                this.collectionIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool CollectionIndSpecified
        {
            get
            {
                return this.collectionIndFieldSpecified;
            }
            set
            {
                this.collectionIndFieldSpecified = value;
            }
        }
        
        [XmlAttribute()]
        public bool RefundInd
        {
            get
            {
                return this.refundIndField;
            }
            set
            {
                this.refundIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool RefundIndSpecified
        {
            get
            {
                return this.refundIndFieldSpecified;
            }
            set
            {
                this.refundIndFieldSpecified = value;
            }
        }
    }
}
