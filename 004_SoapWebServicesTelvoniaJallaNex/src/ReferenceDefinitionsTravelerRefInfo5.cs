namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public partial class ReferenceDefinitionsTravelerRefInfo5 {
        public string Surname;
        
        public string GivenName;
        
        public string Initial;
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        [XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;
        
        public Gender7 Gender;
        
        [XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        [XmlAttributeAttribute()]
        public string PaxType;
        
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
}
