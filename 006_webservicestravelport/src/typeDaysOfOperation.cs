namespace webservices.travelport
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=true)]
    public partial class typeDaysOfOperation 
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mon;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Tue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Wed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Thu;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThuSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Fri;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FriSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sun;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SunSpecified;
    }
}
