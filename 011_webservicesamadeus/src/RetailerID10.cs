using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("RetailerID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=false)]
public class RetailerID10 : RetailerID_Type10
{
}
