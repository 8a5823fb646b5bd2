using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ErrorMessage", Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorMessage", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public partial class ErrorMessage1
    {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string code;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

}
