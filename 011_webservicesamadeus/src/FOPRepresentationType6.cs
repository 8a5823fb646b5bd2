using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FOPRepresentationType", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FOPRepresentationType", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FOPRepresentationType6
    {

        public FormOfPaymentTypeI13 fopDescription;

        [System.Xml.Serialization.XmlElementAttribute("freeFlowFops")]
        public FreeTextInformationType_52232S[] freeFlowFops;
    }
}
