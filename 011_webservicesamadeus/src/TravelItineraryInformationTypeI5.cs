namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlElement = System.Xml.Serialization.XmlElementAttribute;
using XmlRoot = System.Xml.Serialization.XmlRootAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "TravelItineraryInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("TravelItineraryInformationTypeI", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class TravelItineraryInformationTypeI5 {

  [XmlElement(DataType = "integer")]
  public string itemNumber;
}
