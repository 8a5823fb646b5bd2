using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IntermediaryCoreRepTypeContact13
    {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AddressContact", typeof(AddressContact14))]
        [System.Xml.Serialization.XmlElementAttribute("EmailContact", typeof(EmailContact14))]
        [System.Xml.Serialization.XmlElementAttribute("OtherContactMethod", typeof(OtherContactMethod14))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneContact", typeof(PhoneContact14))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
