using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("Characteristic", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Characteristic4 {
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class AirPrefMarketPreference4 {
        
        [XmlArrayItem("AirlineCode", IsNullable=false)]
        public AirPrefMarketPreferenceAirlineCode2[] Airlines;
        
        public SeatPreference2 SeatPreference;
        
        public string OriginMarket;
        
        public string DestinationMarket;
        
        [XmlAttribute]
        public PriorityLinesTextProfSource2 ProfSource;
        
        [XmlIgnore()]
        public bool ProfSourceSpecified;
        
        [XmlAttribute()]
        public string LineRef;
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TripPurpose;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class AirPrefMarketPreferenceAirlineCode2 {
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Rank;
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("CarPref", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CarPref2 {
        
        [XmlElement("BasicPreference")]
        public CarPrefBasicPreference4[] BasicPreference;
        
        [XmlElement("MarketPreference")]
        public CarPrefMarketPreference2[] MarketPreference;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class CarPrefBasicPreference4 {
        
        [XmlArrayItem("CompanyCode", IsNullable=false)]
        public CarPrefBasicPreferenceCompanyCode2[] CarCompanies;
        
        public CarPrefBasicPreferenceVehicleType2 VehicleType;
        
        public SpecialInformation2 SpecialInformation;
        
        [XmlAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;
        
        [XmlIgnore()]
        public bool ProfSourceSpecified;
        
        [XmlAttribute()]
        public string LineRef;
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TripPurpose;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class CarPrefBasicPreferenceCompanyCode2 {
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Rank;
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("SpecialInformation", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SpecialInformation2 {
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class CarPrefMarketPreference2 {
        
        public CarPrefMarketPreferenceCarCompanies2 CarCompanies;
        
        public string DestinationMarket;
        
        public CarPrefMarketPreferenceVehicleType2 VehicleType;
        
        public SpecialInformation2 SpecialInformation;
        
        [XmlAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;
        
        [XmlIgnore()]
        public bool ProfSourceSpecified;
        
        [XmlAttribute()]
        public string LineRef;
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TripPurpose;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class CarPrefMarketPreferenceCarCompaniesCompanyCode2 {
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Rank;
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("HotelPref", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class HotelPref2 {
        
        [XmlElement("BasicPreference")]
        public HotelPrefBasicPreference4[] BasicPreference;
        
        [XmlElement("MarketPreference")]
        public HotelPrefMarketPreference2[] MarketPreference;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class HotelPrefBasicPreference4 {
        
        [XmlArrayItem("CompanyCode", IsNullable=false)]
        public HotelPrefBasicPreferenceCompanyCode2[] HotelChain;
        
        public HotelCategory2 HotelCategory;
        
        [XmlIgnore()]
        public bool HotelCategorySpecified;
        
        public string RoomTypeCode;
        
        public SpecialInformation2 SpecialInformation;
        
        [XmlAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;
        
        [XmlIgnore()]
        public bool ProfSourceSpecified;
        
        [XmlAttribute()]
        public string LineRef;
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TripPurpose;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class HotelPrefBasicPreferenceCompanyCode2 {
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Rank;
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class HotelPrefMarketPreference2 {
        
        public HotelPrefMarketPreferenceHotelChain2 HotelChain;
        
        public string DestinationMarket;
        
        public HotelCategory2 HotelCategory;
        
        [XmlIgnore()]
        public bool HotelCategorySpecified;
        
        public string RoomTypeCode;
        
        public SpecialInformation2 SpecialInformation;
        
        [XmlAttribute()]
        public PriorityLinesTextProfSource2 ProfSource;
        
        [XmlIgnore()]
        public bool ProfSourceSpecified;
        
        [XmlAttribute()]
        public string LineRef;
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string TripPurpose;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class HotelPrefMarketPreferenceHotelChain2 {
        
        [XmlElement("CompanyCode")]
        public HotelPrefMarketPreferenceHotelChainCompanyCode2[] CompanyCode;
        
        [XmlElement("AddressSearch", typeof(string))]
        [XmlElement("PhoneSearch", typeof(string))]
        [XmlElement("PropertyCode", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        
        [XmlIgnore()]
        public ItemChoiceType43 ItemElementName;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class HotelPrefMarketPreferenceHotelChainCompanyCode2 {
        
        [XmlAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Rank;
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("TripTemplates", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TripTemplates2 {
        
        [XmlElement("Itinerary")]
        public TripTemplatesItinerary2[] Itinerary;
        
        [XmlAttribute()]
        public string DataBaseLink;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class TripTemplatesItinerary2 {
        
        [XmlElement("CityPair")]
        public TripTemplatesItineraryCityPair2[] CityPair;
        
        [XmlAttribute()]
        public string Name;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class TripTemplatesItineraryCityPair2 {
        
        public string NumberOfNights;
        
        public string OriginCode;
        
        public string DestinationCode;
        
        [XmlElement("Flight")]
        public TripTemplatesItineraryCityPairFlight2[] Flight;
        
        public TripTemplatesItineraryCityPairCar2 Car;
        
        public TripTemplatesItineraryCityPairHotel2 Hotel;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class TripTemplatesItineraryCityPairHotelHotelChain2 {
        
        public string CompanyCode;
        
        [XmlElement("AddressSearch", typeof(string))]
        [XmlElement("PhoneSearch", typeof(string))]
        [XmlElement("PropertyCode", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item;
        
        [XmlIgnore()]
        public ItemChoiceType44 ItemElementName;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("FareSavingTable", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareSavingTable2 {
        
        [XmlElement("FareSavingRemark")]
        public FareSavingTableFareSavingRemark2[] FareSavingRemark;
        
        [XmlAttribute()]
        public string DataBaseLink;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("QCRemarks", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class QCRemarks2 {
        
        [XmlElement("QCRemark")]
        public QCRemarksQCRemark2[] QCRemark;
        
        [XmlAttribute()]
        public string DataBaseLink;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("DocumentTracking", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DocumentTracking2 {
        
        [XmlElement("Document")]
        public DocumentTrackingDocument2[] Document;
        
        [XmlAttribute()]
        public string DataBaseLink;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("DocumentNumber", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DocumentNumber10 {
        
        [XmlAttribute()]
        public string DocType;
        
        [XmlAttribute()]
        public string IssueType;
        
        [XmlAttribute()]
        public string ConjDocumentNumber;
        
        [XmlText()]
        public string Value;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("DocumentInfo", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DocumentInfo2 {
        
        public string CRSID;
        
        public string IssuingOfficeID;
        
        public string IssuingIATA;
        
        [XmlElement(DataType="date")]
        public System.DateTime IssueDate;
        
        public string IssueTime;
        
        public string IssuePlace;
        
        public string IssueCountry;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class DocumentTrackingDocumentDocumentValueDeductions2 {
        
        [XmlElement("Debit")]
        public DocumentTrackingDocumentDocumentValueDeductionsDebit2[] Debit;
        
        [XmlAttribute()]
        public string Total;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public class DocumentTrackingDocumentDocumentValueDeductionsDebit2 {
        
        public string Type;
        
        public string Amount;
        
        [XmlElement(DataType="date")]
        public System.DateTime Date;
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [XmlRoot("ServiceFees", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceFees2 {
        
        [XmlElement("ServiceFee")]
        public ServiceFeesServiceFee2[] ServiceFee;
        
        public string CurrencyCode;
        
        [XmlAttribute()]
        public string DataBaseLink;
    }
}
