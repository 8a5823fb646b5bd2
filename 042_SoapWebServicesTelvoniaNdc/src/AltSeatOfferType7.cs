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
    [XmlTypeAttribute(TypeName = "AltSeatOfferType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("AltSeatOfferType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class AltSeatOfferType7 : SeatOfferCoreType7
    {
        private MultiAssociationType7 associationsField;

        public MultiAssociationType7 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }
    }
}
