using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class DerivationType97 {
        
        [XmlElementAttribute("Account", typeof(string))]
        [XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate97))]
        [XmlElementAttribute("Contract", typeof(string))]
        [XmlElementAttribute("Discount", typeof(DerivationTypeDiscount97))]
        [XmlElementAttribute("PromoCode", typeof(string))]
        [XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode97))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType133[] ItemsElementName;
    }
}
