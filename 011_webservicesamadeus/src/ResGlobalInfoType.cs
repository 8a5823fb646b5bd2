namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DynamicPkgGlobalInfoType))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class ResGlobalInfoType : ResCommonDetailType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("HotelReservationID", IsNullable=false)]
        public HotelReservationIDsTypeHotelReservationID[] HotelReservationIDs;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoutingHop", IsNullable=false)]
        public RoutingHopTypeRoutingHop[] RoutingHops;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ProfileInfo", IsNullable=false)]
        public ProfilesTypeProfileInfo[] Profiles;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingRule", IsNullable=false)]
        public BookingRulesTypeBookingRule[] BookingRules;
    }
}
