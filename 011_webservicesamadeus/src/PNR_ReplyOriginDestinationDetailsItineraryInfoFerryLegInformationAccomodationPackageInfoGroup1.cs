namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public partial class PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroup1 {
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroupPackageCode1 packageCode;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroupHotelInformation1 hotelInformation;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroupHotelCheckInInformation1 hotelCheckInInformation;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroupAreaCodeInfo1 areaCodeInfo;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroupNumberOfNights1 numberOfNights;
        
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroupHotelItemPrice1 hotelItemPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("roomInfoGroup")]
        public PNR_ReplyOriginDestinationDetailsItineraryInfoFerryLegInformationAccomodationPackageInfoGroupRoomInfoGroup1[] roomInfoGroup;
    }
}
