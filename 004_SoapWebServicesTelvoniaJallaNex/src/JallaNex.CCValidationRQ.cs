namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemRequiredAmount8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemRequiredAmountUnit8 Unit;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemRedemptionAmountCalc8 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRef8[] SegmentIDRef;
        
        public RedemptionRedeemRedemptionAmountCalcOperation16 Operation;
        
        public string Description;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemRedemptionAmountCalcSegmentIDRef8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin8 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightOperator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemRedemptionAmountCalcOperation16 {
        
        public RedemptionRedeemRedemptionAmountCalcOperationAdjustment8 Adjustment;
        
        public string Designator;
        
        public string Reason;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SequenceNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemRedemptionAmountCalcOperationAdjustment8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Input;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Result;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemOffer16 {
        
        public string OfferCodeID;
        
        public object Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable=false)]
        public RedemptionRedeemOfferUnits8[] UnitControl;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemOfferUnits8 {
        
        public object InitialUnits;
        
        public object AvailableUnits;
        
        public object PendingUnits;
        
        public object UsedUnits;
        
        public RedemptionRedeemOfferUnitsDiscountLevel8 DiscountLevel;
        
        public string Threshold;
        
        public RedemptionRedeemOfferUnitsEventType8 EventType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
        
        public RedemptionRedeemOfferUnitsTravelDates8 TravelDates;
        
        public RedemptionRedeemOfferUnitsBookingDates8 BookingDates;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDateControlled8 DateControlled;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateControlledSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferSubCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemOfferUnitsDiscountLevel8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRedeemOfferUnitsDiscountLevelType8 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemOfferUnitsTravelDatesEffectiveDate8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemOfferUnitsTravelDatesExpirationDate8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemOfferUnitsBookingDatesEffectiveDate8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemOfferUnitsBookingDatesExpirationDate8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class RedemptionRedeemSliderPosition8 {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/CCValidationRQ", IsNullable=false)]
    public partial class ReferenceData8 {
        
        public ReferenceDataAirport8 Airport;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDataAirport8 {
        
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
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/CCValidationRQ", IsNullable=false)]
    public partial class ReferenceDefinitions8 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo8[] TravelerRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo8[] FlightRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo8[] ServiceRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo8[] FareRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo8[] SeatRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo8[] ChangeRefInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo8[] DeleteOtherRefInfo;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsTravelerRefInfo8 {
        
        public string Surname;
        
        public string GivenName;
        
        public string Initial;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;
        
        public Gender10 Gender;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaxType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsFlightRefInfo8 {
        
        public string AirlineCode;
        
        public FlightNumber8 FlightNumber;
        
        public Departure8 Departure;
        
        public Arrival8 Arrival;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsServiceRefInfo8 {
        
        public string ReasonCode;
        
        public string SubCode;
        
        public TravelerIDRef11 TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef18[] SegmentIDRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsFareRefInfo8 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup8[] TravelerGroup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsFareRefInfoTravelerGroup8 {
        
        public string TypePriced;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef11[] TravelerIDRef;
        
        public string FareCalculation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsSeatRefInfo8 {
        
        public TravelerIDRef11 TravelerIDRef;
        
        public SegmentIDRef18 SegmentIDRef;
        
        public string SeatLocation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsChangeRefInfo8 {
        
        public TravelerIDRef11 TravelerIDRef;
        
        public SegmentIDRef18 SegmentIDRef;
        
        public ReferenceDefinitionsChangeRefInfoServiceIDRef8 ServiceIDRef;
        
        public string FFNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther8[] FOPOther;
        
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
        
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode8 CLIDCompanyCode;
        
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName8 CLIDCompanyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public partial class ReferenceDefinitionsDeleteOtherRefInfo8 {
        
        public TravelerIDRef11 TravelerIDRef;
        
        public SegmentIDRef18 SegmentIDRef;
        
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef8 ServiceIDRef;
        
        public string FFNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther8[] FOPOther;
        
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
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode8 CLIDCompanyCode;
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName8 CLIDCompanyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }
}
