using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ApplicationErrorInformationType", Namespace = "http://xml.amadeus.com/TSRNRR_10_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicationErrorInformationType", Namespace = "http://xml.amadeus.com/TSRNRR_10_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ApplicationErrorInformationType21
    {

        public ApplicationErrorDetailType21 errorDetails;
    }
}
