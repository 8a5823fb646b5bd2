using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Latitude49 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign49 Sign;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}
