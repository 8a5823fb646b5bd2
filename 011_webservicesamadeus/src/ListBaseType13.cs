#pragma warning disable CS1591

namespace webservices.amadeus
{
    using System;
    

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AugPointListType13))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ListBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class ListBaseType13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq;
    }
}
