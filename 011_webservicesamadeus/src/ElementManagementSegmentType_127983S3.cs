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
[XmlType(TypeName = "ElementManagementSegmentType_127983S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ElementManagementSegmentType_127983S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class ElementManagementSegmentType_127983S3 {

  public ReferencingDetailsType_127526C3 elementReference;

  public string segmentName;

  [XmlElement(DataType = "integer")]
  public string lineNumber;
}
