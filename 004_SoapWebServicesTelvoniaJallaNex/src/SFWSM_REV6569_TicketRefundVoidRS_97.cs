namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate97 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class RedemptionRedeemOfferUnitsBookingDatesExpirationDate97 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class RedemptionRedeemSliderPosition97 {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class ReferenceData97 {
        
        public ReferenceDataAirport97 Airport;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDataAirport97 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Long;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lat;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class ReferenceDefinitions99 {

        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo99[] TravelerRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo99[] FlightRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo99[] ServiceRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo99[] FareRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo99[] SeatRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo99[] ChangeRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo99[] DeleteOtherRefInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsTravelerRefInfo99 {
        
        public string Surname;

        public string GivenName;

        public string Initial;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        public Gender99 Gender;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsFlightRefInfo99 {
        
        public string AirlineCode;

        public FlightNumber97 FlightNumber;

        public Departure99 Departure;

        public Arrival99 Arrival;

        public string ClassOfService;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsServiceRefInfo99 {

        public string ReasonCode;

        public string SubCode;

        public TravelerIDRef99 TravelerIDRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef197[] SegmentIDRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsFareRefInfo99 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup99[] TravelerGroup;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsFareRefInfoTravelerGroup99 {
        
        public string TypePriced;

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef99[] TravelerIDRef;

        public string FareCalculation;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsSeatRefInfo99 {
        
        public TravelerIDRef99 TravelerIDRef;

        public SegmentIDRef197 SegmentIDRef;

        public string SeatLocation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsChangeRefInfo99 {
        
        public TravelerIDRef99 TravelerIDRef;

        public SegmentIDRef197 SegmentIDRef;

        public ReferenceDefinitionsChangeRefInfoServiceIDRef99 ServiceIDRef;

        public string FFNumber;

        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther99[] FOPOther;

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

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode97 CLIDCompanyCode;

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName97 CLIDCompanyName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class ReferenceDefinitionsDeleteOtherRefInfo99 {
        
        public TravelerIDRef99 TravelerIDRef;

        public SegmentIDRef197 SegmentIDRef;

        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef99 ServiceIDRef;

        public string FFNumber;

        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther99[] FOPOther;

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

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode97 CLIDCompanyCode;

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName97 CLIDCompanyName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class ReservationsDateTime97 {
        
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType326[] ItemsElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class Rules97 {
        
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory388[] Category;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class RulesCategory388 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        public RulesCategoryTimeLimit97 TimeLimit;

        public string Allowed;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP97[] Payment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF97[] TimeAndFees;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class RulesCategoryTimeLimit97 {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class RulesCategoryFOP97 {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public class RulesCategoryTF97 {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class S597 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class S797 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_first;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_last;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class SaleInfo100 {
        public string CityCode;

        public CountryCode16 CountryCode;
        
        public SaleInfoCurrencyCode98 CurrencyCode;

        public Identification98 Identification;
        
        public string Channel;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class SecurePaymentVersion297 : SecurePaymentVersion2Type97 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class Security97 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HomeIATA;

        public string PseudoCityCode;

        public string HomeAgencyCode;

        public string LNIATA;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ERSP;

        public string Department;
        
        public string DepartmentCode;
    }
}
