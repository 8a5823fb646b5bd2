using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionType {
        
        public ItemSearchCriterionTypePosition Position;
        
        public ItemSearchCriterionTypeAddress Address;
        
        public ItemSearchCriterionTypeTelephone Telephone;
        
        [System.Xml.Serialization.XmlElementAttribute("RefPoint")]
        public ItemSearchCriterionTypeRefPoint[] RefPoint;
        
        public ItemSearchCriterionTypeCodeRef CodeRef;
        
        [System.Xml.Serialization.XmlElementAttribute("HotelRef")]
        public ItemSearchCriterionTypeHotelRef[] HotelRef;
        
        public ItemSearchCriterionTypeRadius Radius;
        
        public ItemSearchCriterionTypeMapArea MapArea;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExactMatch;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExactMatchSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemSearchCriterionTypeImportanceType ImportanceType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ImportanceTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Ranking;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypePosition {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Longitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Altitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltitudeUnitOfMeasureCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PositionAccuracy;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypeAddress : AddressType8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SameCountryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SameCountryIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemSearchCriterionTypeAddressAddressSearchScope AddressSearchScope;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressSearchScopeSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypeTelephone {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypeRefPoint {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StateProv;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefPointType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypeCodeRef : LocationType4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VicinityCode;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypeHotelRef {
        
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
        public string SegmentCategoryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PropertyClassCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArchitecturalStyleCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string SupplierIntegrationLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCategoryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExtendedCitySearchIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtendedCitySearchIndicatorSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypeRadius {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Distance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DistanceMeasure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Direction;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DistanceMax;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasureCode;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class ItemSearchCriterionTypeMapArea {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NorthLatitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SouthLatitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EastLongitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WestLongitude;
    }
}
