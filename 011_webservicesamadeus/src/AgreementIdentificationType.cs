using SimpleSOAPClient.Helpers;
using System;

namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AgreementIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AgreementIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class AgreementIdentificationTypeU2
    {
        public AgreementTypeIdentificationTypeU2 agreementDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AgreementTypeIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AgreementTypeIdentificationTypeU", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class AgreementTypeIdentificationTypeU2
    {
        public string code;
        public string description;
    }
}
