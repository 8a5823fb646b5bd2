namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlArrayItem = System.Xml.Serialization.XmlArrayItemAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
public class PNR_ReplyDcsDataSegmentSection3 {

  public ElementManagementSegmentType_127983S3 elementManagementStructData;

  [XmlArrayItem("reference", IsNullable = false)]
  public ReferencingDetailsType_111975C1[] referenceForStructDataElement;

  public PNR_ReplyDcsDataSegmentSectionDcsSegmentInfo3 dcsSegmentInfo;
}
