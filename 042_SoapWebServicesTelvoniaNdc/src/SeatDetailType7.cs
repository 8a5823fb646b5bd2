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
    [XmlTypeAttribute(TypeName = "SeatDetailType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("SeatDetailType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    [XmlIncludeAttribute(typeof(SeatOfferCoreType7))]
    [XmlIncludeAttribute(typeof(AltSeatOfferType7))]
    public class SeatDetailType7 : SeatCoreType7
    {
        private SeatCharacteristicType7 detailsField;

        public SeatCharacteristicType7 Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }
    }
}
