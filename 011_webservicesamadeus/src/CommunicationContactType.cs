using SimpleSOAPClient.Helpers;
using System;

namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommunicationContactTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class CommunicationContactTypeU2
    {
        public CommunicationContactDetailsTypeU6 contact;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommunicationContactDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("CommunicationContactDetailsTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class CommunicationContactDetailsTypeU6
    {
        public string email;
        public string contactQualifier;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributeType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeType", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class AttributeType15
    {
        public string criteriaSetType;
        [System.Xml.Serialization.XmlElementAttribute("criteriaDetails")]
        public AttributeInformationTypeU_198185C2[] criteriaDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributeInformationTypeU_198185C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AttributeInformationTypeU_198185C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class AttributeInformationTypeU_198185C2
    {
        public string attributeType;
        public string attributeDescription;
    }
}
