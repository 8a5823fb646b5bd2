namespace webservices.amadeus;

using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
using DebuggerStepThrough = System.Diagnostics.DebuggerStepThroughAttribute;
using DesignerCategory = System.ComponentModel.DesignerCategoryAttribute;
using XmlArrayItem = System.Xml.Serialization.XmlArrayItemAttribute;
using XmlElement = System.Xml.Serialization.XmlElementAttribute;
using XmlRoot = System.Xml.Serialization.XmlRootAttribute;
using XmlType = System.Xml.Serialization.XmlTypeAttribute;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FareComponentDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("FareComponentDetailsType", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
public class FareComponentDetailsType3 {

  [XmlArrayItem("itemNumberDetails", IsNullable = false)]
  public ItemNumberIdentificationType10[] fareComponentID;

  public IxteLixoductInformationTypeI_144078S3 marketFareComponent;

  public MonetaryInformationType20 monetaryInformation;

  public PricingOrTicketingSubsequentType_145400S3 componentClassInfo;

  [XmlArrayItem("discountDetails", IsNullable = false)]
  public DiscountPenaltyInformationType12[] fareQualifiersDetail;

  public FareFamilyType10 fareFamilyDetails;

  public TransportIdentifierType11 fareFamilyOwner;

  [XmlElement("couponDetailsGroup")]
  public CouponDetailsType6[] couponDetailsGroup;
}
