using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _CachedReportRQ
    {

        public STL_HeaderRQ Header;

        public _CRSelectionCriteria SelectionCriteria;

        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public MiscDiagnostic[] Diagnostic;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }

}
