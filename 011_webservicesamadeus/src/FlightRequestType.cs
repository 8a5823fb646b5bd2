namespace webservices.amadeus
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class FlightRequestType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AffinityRequest", typeof(AffinityRequestType))]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestRequest", typeof(OriginDestType5))]
        [System.Xml.Serialization.XmlElementAttribute("SelectedOffer", typeof(SelectedOfferType4))]
        [System.Xml.Serialization.XmlElementAttribute("ShoppingResponse", typeof(ShoppingResponseType1))]
        [System.Xml.Serialization.XmlElementAttribute("SpecificOriginDestRequest", typeof(FlightRequestTypeSpecificOriginDestRequest))]
        public object[] Items;
    }
}
