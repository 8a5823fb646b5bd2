namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class AirTypeODReevalAtETData
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short Error;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long ReevaluationMap;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short AvailableSeats;
    }
}
