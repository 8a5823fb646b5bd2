namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
public class PNR_ReplyDcsDataSegmentSectionDcsSegmentInfo3 {

  public IxteLixoductInformationTypeI12 booking;

  public ReferenceInformationTypeI7 paxType;

  public CodedAttributeType_127282S3 typeOfCOP;
}
