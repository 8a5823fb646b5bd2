using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SourceTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SourceTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SourceTypeDetailsTypeI6
    {

        public string sourceQualifier1;

        public string sourceQualifier2;
    }
}
