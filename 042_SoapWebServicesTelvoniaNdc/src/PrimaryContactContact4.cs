using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class PrimaryContactContact4 : KeyObjectBaseType19 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact19))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact19))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod19))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact19))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
