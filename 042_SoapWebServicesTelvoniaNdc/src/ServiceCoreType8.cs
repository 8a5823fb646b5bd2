using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc{
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType8))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoreType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoreType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ServiceCoreType8
            {
        
        private ServiceID8 serviceIDField;
        
        private ServiceCoreTypeName8 nameField;
        
        private ServiceEncodingType8 encodingField;
        
        private TimeLimits8 timeLimitsField;
        
        private ServiceCoreTypeFeeMethod8 feeMethodField;
        
        private ServiceDescriptionType8 descriptionsField;
        
        private ServiceCoreTypeSettlement8 settlementField;
        
        private ServicePriceType8[] priceField;
        
        private ServiceCoreTypeBookingInstructions8 bookingInstructionsField;
        
        private string validatingCarrierField;
        
        private ServiceCoreTypeAssociations8[] associationsField;
        
        private BaggageDeterminingCarrierType8 baggageDeterminingCarrierField;
        
        private string bDC_AnalysisResultField;
        
        private string refsField;
        
        private string objectKeyField;
        
        public ServiceID8 ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        public ServiceCoreTypeName8 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public ServiceEncodingType8 Encoding {
            get {
                return this.encodingField;
            }
            set {
                this.encodingField = value;
            }
        }
        
        public TimeLimits8 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public ServiceCoreTypeFeeMethod8 FeeMethod {
            get {
                return this.feeMethodField;
            }
            set {
                this.feeMethodField = value;
            }
        }
        
        public ServiceDescriptionType8 Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        public ServiceCoreTypeSettlement8 Settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType8[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public ServiceCoreTypeBookingInstructions8 BookingInstructions {
            get {
                return this.bookingInstructionsField;
            }
            set {
                this.bookingInstructionsField = value;
            }
        }
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public ServiceCoreTypeAssociations8[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public BaggageDeterminingCarrierType8 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        public string BDC_AnalysisResult {
            get {
                return this.bDC_AnalysisResultField;
            }
            set {
                this.bDC_AnalysisResultField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
}
