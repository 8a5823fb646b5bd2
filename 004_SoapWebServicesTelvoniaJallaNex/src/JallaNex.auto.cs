namespace SoapWebServices.Telvonia.JallaNex  {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RedemptionRedeemOfferUnitsTravelDatesEffectiveDate61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RedemptionRedeemOfferUnitsTravelDatesExpirationDate61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RedemptionRedeemOfferUnitsBookingDatesExpirationDate61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RedemptionRedeemSliderPosition61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RedeemUnits;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedeemUnitsSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Cash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LeftoverCash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeftoverCashSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledCash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledCashSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal FiledLeftoverCash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledLeftoverCashSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ConversionRate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConversionRateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceData61 {
        
        /// <remarks/>
        public ReferenceDataAirport61 Airport;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDataAirport61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Long;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lat;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitions61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo61[] TravelerRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo61[] FlightRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo61[] ServiceRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo61[] FareRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo61[] SeatRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo61[] ChangeRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo61[] DeleteOtherRefInfo;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsTravelerRefInfo61 {
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        public string Initial;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;
        
        /// <remarks/>
        public Gender63 Gender;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsFlightRefInfo61 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber61 FlightNumber;
        
        /// <remarks/>
        public Departure61 Departure;
        
        /// <remarks/>
        public Arrival61 Arrival;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsServiceRefInfo61 {
        
        /// <remarks/>
        public string ReasonCode;
        
        /// <remarks/>
        public string SubCode;
        
        /// <remarks/>
        public TravelerIDRef63 TravelerIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef161[] SegmentIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsFareRefInfo61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup61[] TravelerGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsFareRefInfoTravelerGroup61 {
        
        /// <remarks/>
        public string TypePriced;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef63[] TravelerIDRef;
        
        /// <remarks/>
        public string FareCalculation;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsSeatRefInfo61 {
        
        /// <remarks/>
        public TravelerIDRef63 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef161 SegmentIDRef;
        
        /// <remarks/>
        public string SeatLocation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsChangeRefInfo61 {
        
        /// <remarks/>
        public TravelerIDRef63 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef161 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoServiceIDRef61 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther61[] FOPOther;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode61 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName61 CLIDCompanyName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReferenceDefinitionsDeleteOtherRefInfo61 {
        
        /// <remarks/>
        public TravelerIDRef63 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef161 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef61 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther61[] FOPOther;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode61 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName61 CLIDCompanyName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReservationsDateTime61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType252[] ItemsElementName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Rules61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory244[] Category;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RulesCategory244 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        /// <remarks/>
        public RulesCategoryTimeLimit61 TimeLimit;
        
        /// <remarks/>
        public string Allowed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP61[] Payment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF61[] TimeAndFees;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RulesCategoryTimeLimit61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Hours;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Minutes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RulesCategoryFOP61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Num;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Excl;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RulesCategoryTF61 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Window;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Days;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hours;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Appl;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class S561 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class S761 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_first;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_last;
    }
}
