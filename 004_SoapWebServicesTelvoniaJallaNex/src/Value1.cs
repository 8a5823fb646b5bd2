namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Value", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class Value1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SoapWebServices.Telvonia.JallaNex.ValueUnit1.D)]
        public ValueUnit1 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
        
        public Value1() {
            this.Unit = SoapWebServices.Telvonia.JallaNex.ValueUnit1.D;
        }
    }
}
