namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RedemptionRedeemOfferUnitsDiscountLevel9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDiscountLevelType9 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RedemptionRedeemOfferUnitsTravelDatesEffectiveDate9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RedemptionRedeemOfferUnitsTravelDatesExpirationDate9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RedemptionRedeemOfferUnitsBookingDatesExpirationDate9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RedemptionRedeemSliderPosition9 {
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

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class ReferenceData9 {
        public ReferenceDataAirport9 Airport;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDataAirport9 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Long;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lat;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class ReferenceDefinitions9 {
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo9[] TravelerRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo9[] FlightRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo9[] ServiceRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo9[] FareRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo9[] SeatRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo9[] ChangeRefInfo;

        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo9[] DeleteOtherRefInfo;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsTravelerRefInfo9 {
        public string Surname;

        public string GivenName;

        public string Initial;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        public Gender11 Gender;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsFlightRefInfo9 {
        public string AirlineCode;

        public FlightNumber9 FlightNumber;

        public Departure9 Departure;

        public Arrival9 Arrival;

        public string ClassOfService;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsServiceRefInfo9 {
        public string ReasonCode;

        public string SubCode;

        public TravelerIDRef12 TravelerIDRef;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef19[] SegmentIDRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsFareRefInfo9 {
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup9[] TravelerGroup;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsFareRefInfoTravelerGroup9 {
        public string TypePriced;

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef12[] TravelerIDRef;

        public string FareCalculation;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsSeatRefInfo9 {
        public TravelerIDRef12 TravelerIDRef;

        public SegmentIDRef19 SegmentIDRef;

        public string SeatLocation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsChangeRefInfo9 {
        public TravelerIDRef12 TravelerIDRef;

        public SegmentIDRef19 SegmentIDRef;

        public ReferenceDefinitionsChangeRefInfoServiceIDRef9 ServiceIDRef;

        public string FFNumber;

        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther9[] FOPOther;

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

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode9 CLIDCompanyCode;

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName9 CLIDCompanyName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class ReferenceDefinitionsDeleteOtherRefInfo9 {
        public TravelerIDRef12 TravelerIDRef;

        public SegmentIDRef19 SegmentIDRef;

        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef9 ServiceIDRef;

        public string FFNumber;

        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther9[] FOPOther;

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

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode9 CLIDCompanyCode;

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName9 CLIDCompanyName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class ReservationsDateTime9 {
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType160[] ItemsElementName;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class Rules9 {
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory36[] Category;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RulesCategory36 {
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;

        public RulesCategoryTimeLimit9 TimeLimit;

        public string Allowed;

        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP9[] Payment;

        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF9[] TimeAndFees;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RulesCategoryTimeLimit9 {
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

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RulesCategoryFOP9 {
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

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    public partial class RulesCategoryTF9 {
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

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class S59 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public partial class S79 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_first;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_last;
    }
}
