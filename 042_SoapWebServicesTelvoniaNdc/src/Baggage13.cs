using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("Baggage", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class Baggage13
    {
        private object[] itemsField;

        [XmlElement("BaggageDetailMetadata", typeof(BaggageDetailMetadata13))]
        [XmlElement("BaggageDisclosureMetadatas", typeof(BaggageDisclosureMetadatas13))]
        [XmlElement("BaggageQueryMetadata", typeof(BaggageQueryMetadata13))]
        [XmlElement("CarryOnBagMetadatas", typeof(CarryOnBagMetadatas13))]
        [XmlElement("CheckedBagMetadatas", typeof(CheckedBagMetadatas13))]
        public object[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("BaggageDetailMetadata", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class BaggageDetailMetadata13 : BaggageDetailMetadataType9
    {
    }
}
