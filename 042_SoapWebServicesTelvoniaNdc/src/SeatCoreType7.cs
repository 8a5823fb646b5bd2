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
    [XmlTypeAttribute(TypeName = "SeatCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("SeatCoreType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    [XmlIncludeAttribute(typeof(SeatOfferCoreType7))]
    [XmlIncludeAttribute(typeof(AltSeatOfferType7))]
    [XmlIncludeAttribute(typeof(SeatDetailType7))]
    public class SeatCoreType7
    {
        private SeatLocationType8 locationField;
        private string refsField;

        public SeatLocationType8 Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
