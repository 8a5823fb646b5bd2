using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Control50 {
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GUILabel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SameLine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Pattern;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinChar;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxChar;
    }
}
