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
    [XmlType(TypeName="DerivationType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("DerivationType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class DerivationType2 {
        
        private object[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
        [XmlElement("Account", typeof(string))]
        [XmlElement("Certificate", typeof(DerivationTypeCertificate2))]
        [XmlElement("Contract", typeof(string))]
        [XmlElement("Discount", typeof(DerivationTypeDiscount2))]
        [XmlElement("PromoCode", typeof(string))]
        [XmlElement("TourCode", typeof(DerivationTypeTourCode2))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
