using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferGeographicSpecificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferGeographicSpecificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class OfferGeographicSpecificationType18
    {
        [System.Xml.Serialization.XmlElementAttribute("DirectionalIndicator", typeof(OfferGeographicSpecificationTypeDirectionalIndicator18))]
        [System.Xml.Serialization.XmlElementAttribute("OfferDestinationPoint", typeof(GeographicSpecificationType18))]
        [System.Xml.Serialization.XmlElementAttribute("OfferOriginPoint", typeof(GeographicSpecificationType18))]
        [System.Xml.Serialization.XmlElementAttribute("TravelWithin", typeof(GeographicSpecificationType18))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType155[] ItemsElementName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GeographicSpecificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeographicSpecificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class GeographicSpecificationType18
    {
        [System.Xml.Serialization.XmlElementAttribute("GeoSpecCode")]
        public GeoSpecCode18[] GeoSpecCode { get; set; }

        public GeographicSpecificationTypeCoordinates18 Coordinates { get; set; }
    }
}
