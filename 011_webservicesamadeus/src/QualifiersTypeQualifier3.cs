namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class QualifiersTypeQualifier3 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
        public SeatQualifierAssignment3[] SeatQualifier;
        
        public ServiceQualifier3 ServiceQualifier;
        
        public Associations3 Associations;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
