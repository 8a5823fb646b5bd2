using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ErrorGroupType", Namespace = "http://xml.amadeus.com/TSRNRR_10_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorGroupType", Namespace = "http://xml.amadeus.com/TSRNRR_10_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ErrorGroupType21
    {

        public ApplicationErrorInformationType21 errorOrWarningCodeDetails;

        public FreeTextInformationType23 errorWarningDescription;
    }
}
