using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc{
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServicePriceType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePriceType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ServicePriceType8
            {
        
        private CurrencyAmountOptType8 totalField;
        
        private ServicePriceTypeRefundableValue8 refundableValueField;
        
        private ServicePriceTypeDetails8 detailsField;
        
        private TaxDetailType9 taxesField;
        
        private FeeSurchargeType9 feesField;
        
        private string passengerReferencesField;
        
        private string refsField;
        
        public CurrencyAmountOptType8 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public ServicePriceTypeRefundableValue8 RefundableValue {
            get {
                return this.refundableValueField;
            }
            set {
                this.refundableValueField = value;
            }
        }
        
        public ServicePriceTypeDetails8 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public TaxDetailType9 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public FeeSurchargeType9 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences {
            get {
                return this.passengerReferencesField;
            }
            set {
                this.passengerReferencesField = value;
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
    }
}
