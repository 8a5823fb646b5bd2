namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PropertyValueMatchType))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class BasicPropertyInfoType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("VendorMessage", IsNullable=false)]
        public VendorMessageType1[] VendorMessages;
        
        public BasicPropertyInfoTypePosition Position;
        
        public AddressInfoType1 Address;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactNumber", IsNullable=false)]
        public BasicPropertyInfoTypeContactNumber[] ContactNumbers;
        
        [System.Xml.Serialization.XmlElementAttribute("Award")]
        public BasicPropertyInfoTypeAward[] Award;
        
        public RelativePositionType1 RelativePosition;
        
        [System.Xml.Serialization.XmlElementAttribute("HotelAmenity")]
        public BasicPropertyInfoTypeHotelAmenity[] HotelAmenity;
        
        [System.Xml.Serialization.XmlElementAttribute("Recreation")]
        public BasicPropertyInfoTypeRecreation[] Recreation;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public BasicPropertyInfoTypeService[] Service;
        
        public BasicPropertyInfoTypePolicy Policy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelSegmentCategoryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SupplierIntegrationLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SupplierIntegrationLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxGroupRoomQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxGroupRoomQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MasterChainCode;
    }
}
