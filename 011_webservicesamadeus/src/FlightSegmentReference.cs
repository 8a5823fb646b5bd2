#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=false)]
    public partial class FlightSegmentReference {
        
        [System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation))]
        [System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType))]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType))]
        [System.Xml.Serialization.XmlElementAttribute("MarriedSegmentGroup", typeof(string), DataType="integer")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string @ref;
    }
}

#pragma warning restore 1591
