#pragma warning disable CS1591

namespace webservices.amadeus
{
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class AugPointInfoType13 {
        
        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugPointType13[] AugPoint;

        public AugPointListType13 Lists;
    }
}
