namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlRoot = System.Xml.Serialization.XmlRootAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "IxteLixoductInformationTypeI_144078S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("IxteLixoductInformationTypeI_144078S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class IxteLixoductInformationTypeI_144078S3 {

  public LocationTypeI_208252C4 boardPointDetails;

  public LocationTypeI_208252C4 offpointDetails;
}
