using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [DesignerCategory("code")]
    public class PaymentCardMetadataTypeFieldName19
    {
        private bool mandatoryField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mandatory
        {
            get
            {
                return mandatoryField;
            }
            set
            {
                mandatoryField = value;
            }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }
}
