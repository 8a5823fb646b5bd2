using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class DerivationType51
{
    [XmlElementAttribute("Account", typeof(string))]
    [XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate51))]
    [XmlElementAttribute("Contract", typeof(string))]
    [XmlElementAttribute("Discount", typeof(DerivationTypeDiscount51))]
    [XmlElementAttribute("PromoCode", typeof(string))]
    [XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode51))]
    [XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;

    [XmlElementAttribute("ItemsElementName")]
    [XmlIgnoreAttribute()]
    public ItemsChoiceType67[] ItemsElementName;
}
}
