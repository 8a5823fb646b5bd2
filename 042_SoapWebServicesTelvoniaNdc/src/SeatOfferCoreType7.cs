using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SeatOfferCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("SeatOfferCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    [XmlIncludeAttribute(typeof(AltSeatOfferType7))]
    public class SeatOfferCoreType7 : SeatDetailType7
    {
        private SeatOfferCoreTypeOfferPrice7 offerPriceField;

        public SeatOfferCoreTypeOfferPrice7 OfferPrice
        {
            get
            {
                return this.offerPriceField;
            }
            set
            {
                this.offerPriceField = value;
            }
        }
    }
}
