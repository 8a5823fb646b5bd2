namespace webservices.amadeus
{
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_10_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetailsServiceDetails
    {
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetailsServiceDetailsServiceInfo serviceInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetailsServiceDetailsServiceDurationInfo serviceDurationInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("accomodationDetails")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetailsServiceDetailsAccomodationDetails[] accomodationDetails;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetailsServiceDetailsVehiculeDetails vehiculeDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("transportationDetails")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetailsServiceDetailsTransportationDetails[] transportationDetails;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoTourInfoTourProductDetailsServiceDetailsProductBCSDetails productBCSDetails;
    }
}
