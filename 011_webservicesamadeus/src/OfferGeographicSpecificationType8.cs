using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferGeographicSpecificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public class OfferGeographicSpecificationType8 {
        
        [System.Xml.Serialization.XmlElementAttribute("DirectionalIndicator", typeof(OfferGeographicSpecificationTypeDirectionalIndicator5))]
        [System.Xml.Serialization.XmlElementAttribute("OfferDestinationPoint", typeof(GeographicSpecificationType8))]
        [System.Xml.Serialization.XmlElementAttribute("OfferOriginPoint", typeof(GeographicSpecificationType8))]
        [System.Xml.Serialization.XmlElementAttribute("TravelWithin", typeof(GeographicSpecificationType8))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType86[] ItemsElementName;
    }
}
#pragma warning restore 1591
