namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate46
    {
        /// <remarks/>
        [XmlAttributeAttribute]
        public string Time;

        /// <remarks/>
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value;

        public RedemptionRedeemOfferUnitsBookingDatesEffectiveDate46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class RedemptionRedeemOfferUnitsBookingDatesExpirationDate46
    {
        /// <remarks/>
        [XmlAttributeAttribute]
        public string Time;

        /// <remarks/>
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value;

        public RedemptionRedeemOfferUnitsBookingDatesExpirationDate46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class RedemptionRedeemSliderPosition46
    {
        /// <remarks/>
        [XmlAttributeAttribute]
        public decimal RedeemUnits;
        [XmlIgnoreAttribute()]
        public bool RedeemUnitsSpecified;

        /// <remarks/>
        [XmlAttributeAttribute]
        public decimal Cash;
        [XmlIgnoreAttribute()]
        public bool CashSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal LeftoverCash;
        [XmlIgnoreAttribute()]
        public bool LeftoverCashSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal FiledCash;
        [XmlIgnoreAttribute()]
        public bool FiledCashSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal FiledLeftoverCash;
        [XmlIgnoreAttribute()]
        public bool FiledLeftoverCashSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal ConversionRate;
        [XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;

        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value;

        public RedemptionRedeemSliderPosition46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class ReferenceData46
    {
        /// <remarks/>
        public ReferenceDataAirport46 Airport;

        public ReferenceData46() {
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDataAirport46
    {
        /// <remarks/>
        [XmlAttributeAttribute]
        public string Code;

        /// <remarks/>
        [XmlAttributeAttribute]
        public double Long;

        /// <remarks/>
        [XmlAttributeAttribute]
        public double Lat;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Name;

        public ReferenceDataAirport46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class ReferenceDefinitions46
    {
        /// <remarks/>
        [XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo46[] TravelerRefInfo;

        /// <remarks/>
        [XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo46[] FlightRefInfo;

        /// <remarks/>
        [XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo46[] ServiceRefInfo;

        /// <remarks/>
        [XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo46[] FareRefInfo;

        /// <remarks/>
        [XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo46[] SeatRefInfo;

        /// <remarks/>
        [XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo46[] ChangeRefInfo;

        /// <remarks/>
        [XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo46[] DeleteOtherRefInfo;

        public ReferenceDefinitions46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsTravelerRefInfo46
    {
        /// <remarks/>
        public string Surname;

        /// <remarks/>
        public string GivenName;

        /// <remarks/>
        public string Initial;

        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        [XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        /// <remarks/>
        public Gender48 Gender;
        [XmlIgnoreAttribute()]
        public bool GenderSpecified;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string PaxType;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string AssociationID;

        public ReferenceDefinitionsTravelerRefInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsFlightRefInfo46
    {
        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public FlightNumber46 FlightNumber;

        /// <remarks/>
        public Departure46 Departure;

        /// <remarks/>
        public Arrival46 Arrival;

        /// <remarks/>
        public string ClassOfService;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string AssociationID;

        public ReferenceDefinitionsFlightRefInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsServiceRefInfo46
    {
        /// <remarks/>
        public string ReasonCode;

        /// <remarks/>
        public string SubCode;

        /// <remarks/>
        public TravelerIDRef49 TravelerIDRef;

        /// <remarks/>
        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef146[] SegmentIDRef;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string AssociationID;

        public ReferenceDefinitionsServiceRefInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsFareRefInfo46
    {
        /// <remarks/>
        [XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup46[] TravelerGroup;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string AssociationID;

        public ReferenceDefinitionsFareRefInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsFareRefInfoTravelerGroup46
    {
        /// <remarks/>
        public string TypePriced;

        /// <remarks/>
        [XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef49[] TravelerIDRef;

        /// <remarks/>
        public string FareCalculation;

        public ReferenceDefinitionsFareRefInfoTravelerGroup46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsSeatRefInfo46
    {
        /// <remarks/>
        public TravelerIDRef49 TravelerIDRef;

        /// <remarks/>
        public SegmentIDRef146 SegmentIDRef;

        /// <remarks/>
        public string SeatLocation;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string AssociationID;

        public ReferenceDefinitionsSeatRefInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsChangeRefInfo46
    {
        /// <remarks/>
        public TravelerIDRef49 TravelerIDRef;

        /// <remarks/>
        public SegmentIDRef146 SegmentIDRef;

        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoServiceIDRef46 ServiceIDRef;

        /// <remarks/>
        public string FFNumber;

        /// <remarks/>
        [XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther46[] FOPOther;

        /// <remarks/>
        public string CCNumber;

        /// <remarks/>
        public string Email;

        /// <remarks/>
        public string TelephoneNumber;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        public string SSRCode;

        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        [XmlIgnoreAttribute()]
        public bool TktDateSpecified;

        /// <remarks/>
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        [XmlIgnoreAttribute()]
        public bool TktTimeSpecified;

        /// <remarks/>
        public string Address;

        /// <remarks/>
        public string CLIDNumber;

        /// <remarks/>
        public string CLIDStatus;

        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode46 CLIDCompanyCode;

        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName46 CLIDCompanyName;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string AssociationID;

        public ReferenceDefinitionsChangeRefInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class ReferenceDefinitionsDeleteOtherRefInfo46
    {
        /// <remarks/>
        public TravelerIDRef49 TravelerIDRef;

        /// <remarks/>
        public SegmentIDRef146 SegmentIDRef;

        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef46 ServiceIDRef;

        /// <remarks/>
        public string FFNumber;

        /// <remarks/>
        [XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther46[] FOPOther;

        /// <remarks/>
        public string CCNumber;

        /// <remarks/>
        public string Email;

        /// <remarks/>
        public string TelephoneNumber;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        public string SSRCode;

        /// <remarks/>
        public string ZENBEVIACode;

        /// <remarks/>
        public string ServiceTrxRefKey;

        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        [XmlIgnoreAttribute()]
        public bool TktDateSpecified;

        /// <remarks/>
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        [XmlIgnoreAttribute()]
        public bool TktTimeSpecified;

        /// <remarks/>
        public string Address;

        /// <remarks/>
        public string CLIDNumber;

        /// <remarks/>
        public string CLIDStatus;

        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode46 CLIDCompanyCode;

        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName46 CLIDCompanyName;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string AssociationID;

        public ReferenceDefinitionsDeleteOtherRefInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class ReservationsDateTime46
    {
        /// <remarks/>
        [XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [XmlElementAttribute("Time", typeof(string))]
        [XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        /// <remarks/>
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType218[] ItemsElementName;

        public ReservationsDateTime46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class Rules46
    {
        /// <remarks/>
        [XmlElementAttribute("Category")]
        public RulesCategory184[] Category;

        public Rules46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class RulesCategory184
    {
        /// <remarks/>
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;

        /// <remarks/>
        public RulesCategoryTimeLimit46 TimeLimit;

        /// <remarks/>
        public string Allowed;

        /// <remarks/>
        [XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP46[] Payment;

        /// <remarks/>
        [XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF46[] TimeAndFees;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Code;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Value;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Name;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Type;

        public RulesCategory184() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class RulesCategoryTimeLimit46
    {
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Hours;

        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Minutes;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string TimeStamp;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string TimeZone;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Location;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;

        public RulesCategoryTimeLimit46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class RulesCategoryFOP46
    {
        /// <remarks/>
        [XmlAttributeAttribute]
        public string Type;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Code;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Num;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Fee;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Curr;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Excl;

        public RulesCategoryFOP46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    public class RulesCategoryTF46
    {
        /// <remarks/>
        [XmlAttributeAttribute]
        public string Window;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Days;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Hours;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Appl;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Fee;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string Curr;

        public RulesCategoryTF46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class S546
    {
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string uid;

        public S546() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class S746
    {
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string uid;

        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string seq;

        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string excess_first;

        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string excess_last;

        public S746() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class SaleInfo46
    {
        /// <remarks/>
        public string CityCode;

        /// <remarks/>
        public CountryCode57 CountryCode;

        /// <remarks/>
        public SaleInfoCurrencyCode46 CurrencyCode;

        /// <remarks/>
        public Identification46 Identification;

        /// <remarks/>
        public string Channel;

        public SaleInfo46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class SecurePaymentVersion246 : SecurePaymentVersion2Type46
    {
        public SecurePaymentVersion246() {
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class Security46
    {
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string IATA;

        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string HomeIATA;

        /// <remarks/>
        public string PseudoCityCode;

        /// <remarks/>
        public string HomeAgencyCode;

        /// <remarks/>
        public string LNIATA;

        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string ERSP;

        /// <remarks/>
        public string Department;

        /// <remarks/>
        public string DepartmentCode;

        public Security46() {
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [XmlRootAttribute("TIVA", Namespace="http://eltatra.com/flx/NameListRS", IsNullable=false)]
    public class TIVA46
    {
        /// <remarks/>
        [XmlAttributeAttribute]
        public string Currency;

        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value;

        public TIVA46() {
        }
    }
}
