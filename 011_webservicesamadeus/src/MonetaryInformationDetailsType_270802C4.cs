namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlIgnore = System.Xml.Serialization.XmlIgnoreAttribute;
using XmlRoot = System.Xml.Serialization.XmlRootAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MonetaryInformationDetailsType_270802C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("MonetaryInformationDetailsType_270802C", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class MonetaryInformationDetailsType_270802C4 {

  public string typeQualifier;

  public decimal amount;

  [XmlIgnore]
  public bool amountSpecified;

  public string currency;

  public string location;
}
