using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class NonGeographicSpecificationType18
    {
        public bool TravelAgencyInd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified { get; set; }

        public AggregatorID18 AggregatorID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode18[] PointOfSaleCode { get; set; }
    }
}
