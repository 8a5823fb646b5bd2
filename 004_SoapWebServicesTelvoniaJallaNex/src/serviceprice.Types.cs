using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.JallaNex;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightTableRefType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChangeOfAirport;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FlightTableRefTypeMarriedSegment MarriedSegment;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MarriedSegmentSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string CnxxIndicator;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SecureFlight;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightStopType {
    
    /// <remarks/>
    public string AirportCode;
    
    /// <remarks/>
    public string AirportName;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime ArrivalDate;
    
    /// <remarks/>
    public string ArrivalTime;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime DepartureDate;
    
    /// <remarks/>
    public string DepartureTime;
    
    /// <remarks/>
    public EquipmentDetailType Equipment;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string GroundTime;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChangeOfGauge;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightRefInfoType {
    
    /// <remarks/>
    public string AirlineCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string FlightNumber;
    
    /// <remarks/>
    public FlightRefInfoTypeDeparture Departure;
    
    /// <remarks/>
    public FlightRefInfoTypeArrival Arrival;
    
    /// <remarks/>
    public string ClassOfService;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AssociationID;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightRefInfoTypeDeparture {
    
    /// <remarks/>
    public string AirportCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date;
    
    /// <remarks/>
    public string Time;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightRefInfoTypeArrival {
    
    /// <remarks/>
    public string AirportCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date;
    
    /// <remarks/>
    public string Time;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightDetailType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Connections", typeof(FlightDetailTypeConnections))]
    [System.Xml.Serialization.XmlElementAttribute("DirectStop", typeof(string), DataType="positiveInteger")]
    [System.Xml.Serialization.XmlElementAttribute("NonStop", typeof(string), DataType="positiveInteger")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public object Item;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType2 ItemElementName;
    
    /// <remarks/>
    public string AirportChange;
    
    /// <remarks/>
    public string OvernightStop;
    
    /// <remarks/>
    public string RedEye;
    
    /// <remarks/>
    public string Waitlist;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FlightDetailTypeConnections {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FareTaxesType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public FareTaxesTypeTax[] Tax;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FareTaxesTypeTax {
    
    /// <remarks/>
    public string Designator;
    
    /// <remarks/>
    public string Nature;
    
    /// <remarks/>
    public string Description;

    /// <remarks/>
    public CurrencyCodeType83 CurrencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string LocalAmount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
    public FareTaxesTypeTaxCollectionPoint[] CollectionPoint;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("Y")]
    public string Refundable;
    
    /// <remarks/>
    public FareTaxesTypeTax() {
        this.Refundable = "Y";
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FareTaxesTypeTaxCollectionPoint {
    
    /// <remarks/>
    public CurrencyCodeType83 CurrencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string AirportAmount;
    
    /// <remarks/>
    public string AirportCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FarePriceType {
    
    /// <remarks/>
    public CurrencyCodeType83 CurrencyCode;
    
    /// <remarks/>
    public BaseFareType83 BaseFare;
    
    /// <remarks/>
    public FareTaxesType Taxes;
    
    /// <remarks/>
    public ExemptTaxType ExemptedTaxes;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(FullRedemptionType))]
    [System.Xml.Serialization.XmlElementAttribute("RedemptionCurrency", typeof(PartialRedemptionType))]
    public object Item;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Total;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaseFareType83 {
    
    /// <remarks/>
    public BaseFareTypeFiledIn FiledIn;
    
    /// <remarks/>
    public SurchargesType83 Surcharges;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Amount;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaseFareTypeFiledInAmount {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BulkMask;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaseFareTypeFiledInNUCAmount {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ROE;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ExtensionPointType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAnyElementAttribute()]
    public System.Xml.XmlElement[] Any;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public System.Xml.XmlAttribute[] AnyAttr;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DerivationType83 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate83))]
    [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount83))]
    [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode83))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType101[] ItemsElementName;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DerivationTypeCertificateProgramName83 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DerivationTypeCertificateHolder83 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OwnerID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IATA;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorpID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FQTVNumber;
}

/// <remarks/>
[System.Xml.Serialization.XmlIncludeAttribute(typeof(ResDateTimeType))]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DateTimeStampType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
    [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType100[] ItemsElementName;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ResDateTimeType : DateTimeStampType {
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CustomResponseType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Response")]
    public CustomResponseTypeResponse[] Response;
    
    /// <remarks/>
    public CustomResponseTypeButton Button;
    
    /// <remarks/>
    public MessageStructureType Reference;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string Source;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CustomResponseTypeResponse {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Value")]
    public string[] Value;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PNRLabel;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CorporateRateType {
    
    /// <remarks/>
    public string AirlineCode;
    
    /// <remarks/>
    public string Account;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorporateIndex;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CoreBagAllowanceType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BaggageDescription", typeof(CoreBagAllowanceTypeBaggageDescription))]
    [System.Xml.Serialization.XmlElementAttribute("MaxLengthPerPiece", typeof(CoreBagAllowanceTypeMaxLengthPerPiece))]
    [System.Xml.Serialization.XmlElementAttribute("MaxWeightPerPiece", typeof(CoreBagAllowanceTypeMaxWeightPerPiece))]
    public object[] Items;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MaxPieces", typeof(string), DataType="integer")]
    [System.Xml.Serialization.XmlElementAttribute("TotalWeight", typeof(CoreBagAllowanceTypeTotalWeight))]
    public object Item;
    
    /// <remarks/>
    public string MSCarrier;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CoreBagAllowanceTypeMaxLengthPerPiece {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SizeUnitType Unit;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CoreBagAllowanceTypeMaxWeightPerPiece {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public WeightUnitType Unit;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CoreBagAllowanceTypeTotalWeight {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public WeightUnitType Unit;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ContractIDType {
    
    /// <remarks/>
    public string AirlineCode;
    
    /// <remarks/>
    public string Contract;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorporateIndex;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ComponentType {
    
    /// <remarks/>
    public ComponentTypeDimensions Dimensions;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Location")]
    public ComponentTypeLocation[] Location;
    
    /// <remarks/>
    public ComponentTypeMarketing Marketing;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ComponentTypeDimensions {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ActualSize", typeof(ComponentTypeDimensionsActualSize))]
    [System.Xml.Serialization.XmlElementAttribute("ColumnEquivalent", typeof(decimal))]
    [System.Xml.Serialization.XmlElementAttribute("RowEquivalent", typeof(decimal))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType99[] ItemsElementName;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ComponentTypeDimensionsActualSize {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SeatDimensionUOMType Unit;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Length;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Width;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ComponentTypeLocation {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Column", typeof(ComponentTypeLocationColumn))]
    [System.Xml.Serialization.XmlElementAttribute("Row", typeof(ComponentTypeLocationRow))]
    [System.Xml.Serialization.XmlElementAttribute("Space", typeof(ComponentTypeLocationSpace))]
    public object[] Items;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ComponentTypeLocationColumn {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Orientation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ComponentTypeLocationRow {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Orientation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value;
}
