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
[XmlType(TypeName = "PricingOrTicketingSubsequentType_145400S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("PricingOrTicketingSubsequentType_145400S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class PricingOrTicketingSubsequentType_145400S3 {

  public RateTariffClassInformationType8 fareBasisDetails;
}
