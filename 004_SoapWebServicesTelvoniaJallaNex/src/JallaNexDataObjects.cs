namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class RedemptionRedeemOfferUnitsBookingDatesExpirationDate59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class RedemptionRedeemSliderPosition59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RedeemUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedeemUnitsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Cash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LeftoverCash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftoverCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledCash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledLeftoverCash;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledLeftoverCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ConversionRate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class ReferenceData59 {
        
        public ReferenceDataAirport59 Airport;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDataAirport59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Long;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lat;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class ReferenceDefinitions59 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo59[] TravelerRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo59[] FlightRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo59[] ServiceRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo59[] FareRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo59[] SeatRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo59[] ChangeRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo59[] DeleteOtherRefInfo;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsTravelerRefInfo59 {

        public string Surname;

        public string GivenName;

        public string Initial;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        public Gender61 Gender;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsFlightRefInfo59 {
        
        public string AirlineCode;
        
        public FlightNumber59 FlightNumber;
        
        public Departure59 Departure;
        
        public Arrival59 Arrival;

        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsServiceRefInfo59 {
        
        public string ReasonCode;
        
        public string SubCode;
        
        public TravelerIDRef61 TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef159[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsFareRefInfo59 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup59[] TravelerGroup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsFareRefInfoTravelerGroup59 {
        
        public string TypePriced;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef61[] TravelerIDRef;

        public string FareCalculation;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsSeatRefInfo59 {
        
        public TravelerIDRef61 TravelerIDRef;
        
        public SegmentIDRef159 SegmentIDRef;
        
        public string SeatLocation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsChangeRefInfo59 {
        
        public TravelerIDRef61 TravelerIDRef;
        
        public SegmentIDRef159 SegmentIDRef;
        
        public ReferenceDefinitionsChangeRefInfoServiceIDRef59 ServiceIDRef;

        public string FFNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther59[] FOPOther;

        public string CCNumber;

        public string Email;

        public string TelephoneNumber;

        public string Text;

        public string SSRCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;

        public string Address;

        public string CLIDNumber;

        public string CLIDStatus;

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode59 CLIDCompanyCode;

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName59 CLIDCompanyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class ReferenceDefinitionsDeleteOtherRefInfo59 {
        
        public TravelerIDRef61 TravelerIDRef;
        
        public SegmentIDRef159 SegmentIDRef;
        
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef59 ServiceIDRef;

        public string FFNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther59[] FOPOther;

        public string CCNumber;

        public string Email;

        public string TelephoneNumber;

        public string Text;

        public string SSRCode;

        public string ZENBEVIACode;

        public string ServiceTrxRefKey;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;

        public string Address;

        public string CLIDNumber;

        public string CLIDStatus;

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode59 CLIDCompanyCode;

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName59 CLIDCompanyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class ReservationsDateTime59 {
        
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType250[] ItemsElementName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class Rules59 {
        
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory236[] Category;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class RulesCategory236 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;

        public RulesCategoryTimeLimit59 TimeLimit;

        public string Allowed;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP59[] Payment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF59[] TimeAndFees;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class RulesCategoryTimeLimit59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Minutes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class RulesCategoryFOP59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Num;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Excl;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public partial class RulesCategoryTF59 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Window;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Days;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Appl;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class S559 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class S759 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_first;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_last;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class SaleInfo59 {
        
        public string CityCode;
        
        public CountryCode70 CountryCode;
        
        public SaleInfoCurrencyCode59 CurrencyCode;
        
        public Identification59 Identification;
        
        public string Channel;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/ProfileAddAssociationRQ", IsNullable=false)]
    public partial class SecurePaymentVersion259 : SecurePaymentVersion2Type59 {
    }
}
