namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RailType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("RailType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class RailType2 {
        
        public string StatusCode;
        
        public bool Open;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpenSpecified;
        
        public bool CrossBorder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CrossBorderSpecified;
        
        public string Duration;
        
        public RailTypeMarketingCarrier1 MarketingCarrier;
        
        public ServiceProviderType1 OperatingCarrier;
        
        public RailTypePassengers1 Passengers;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SupplementaryService", IsNullable=false)] public SupplementaryServiceType2[] SupplementaryServices;
        
        public TrainDetailsType1 TrainInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Accommodation")] public RailAccommodationType1[] Accommodation;
        
        public LocationDetailsType1 StartDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("StopDetails")] public LocationDetailsType1[] StopDetails;
        
        public LocationDetailsType1 EndDetails;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fare", IsNullable=false)] public RailFareTypeFare3[] RailFares;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Document", IsNullable=false)] public DocumentType2[] Documents;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)] public RailTypeDetail1[] Details;
    }
}
