namespace webservices.amadeus;

using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="SuccessType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1")]
[System.Xml.Serialization.XmlRootAttribute("SuccessType", Namespace="http://www.iata.org/IATA/2007/00/IATA2010.1", IsNullable=true)]
public class SuccessType1 {
}
