using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee2 {
        
        private object itemField;
        
        private CarHotelSupplementalInformationTypePaymentGuaranteeType2 typeField;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee2() {
            this.typeField = CarHotelSupplementalInformationTypePaymentGuaranteeType2.G;
        }
        
        [XmlElement("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard2))]
        [XmlElement("Other", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttribute()]
        [DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType2.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType2 Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
