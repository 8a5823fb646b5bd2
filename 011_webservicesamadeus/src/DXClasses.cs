namespace webservices.amadeus;

using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryAndCabinInformationDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("MonetaryAndCabinInformationDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class MonetaryAndCabinInformationDetailsType1 {
    
    /// <remarks/>
    public string amountType;
    
    /// <remarks/>
    public decimal amount;
    
    /// <remarks/>
    public string currency;
    
    /// <remarks/>
    public string locationId;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("cabinClassDesignator", IsNullable=false)]
    public string[] cabinClassDesignator;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("MonetaryInformationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class MonetaryInformationType7 {
    
    /// <remarks/>
    public MonetaryInformationDetailsTypeI5 moneyInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("additionalMoneyInfo", IsNullable=false)]
    public MonetaryInformationDetailsTypeI_194597C1[] additionalMoneyInfo;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class MonetaryInformationDetailsTypeI5 {
    
    /// <remarks/>
    public string qualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string amount;
    
    /// <remarks/>
    public string currency;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationDetailsTypeI_194597C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsTypeI_194597C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class MonetaryInformationDetailsTypeI_194597C1 {
    
    /// <remarks/>
    public string qualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string amount;
    
    /// <remarks/>
    public string currency;

    /// <remarks/>
    public string locationId;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class TaxType5 {
    
    /// <remarks/>
    public string withholdTaxSurcharge;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("taxDetail", IsNullable=false)]
    public TaxDetailsTypeI2[] taxDetail;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("TaxDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class TaxDetailsTypeI2 {
    
    /// <remarks/>
    public string rate;
    
    /// <remarks/>
    public string country;
    
    /// <remarks/>
    public string currency;
    
    /// <remarks/>
    public string type;
    
    /// <remarks/>
    public string amountQualifier;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelFlightInformationType_231130S", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("TravelFlightInformationType_231130S", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class TravelFlightInformationType_231130S1 {

    /// <remarks/>
    public CabinIdentificationType_233500C1 cabinId;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("companyIdentity", IsNullable=false)]
    public CompanyIdentificationType_315715C1[] companyIdentity;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("flightType", IsNullable=false)]
    public string[] flightDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("inclusionDetail", IsNullable=false)]
    public ConnectPointDetailsType_195492C1[] inclusionDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("exclusionDetail", IsNullable=false)]
    public ConnectPointDetailsType1[] exclusionDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("unitNumberDetail", IsNullable=false)]
    public NumberOfUnitDetailsTypeI2[] unitNumberDetail;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinIdentificationType_233500C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("CabinIdentificationType_233500C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class CabinIdentificationType_233500C1 {
    
    /// <remarks/>
    public string cabinQualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("cabin", IsNullable=false)]
    public string[] cabin;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyIdentificationType_315715C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationType_315715C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class CompanyIdentificationType_315715C1 {
    
    /// <remarks/>
    public string carrierQualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("carrierId", IsNullable=false)]
    public string[] carrierId;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ConnectPointDetailsType_195492C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("ConnectPointDetailsType_195492C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class ConnectPointDetailsType_195492C1 {
    
    /// <remarks/>
    public string inclusionIdentifier;
    
    /// <remarks/>
    public string locationId;
    
    /// <remarks/>
    public string airportCityQualifier;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ConnectPointDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("ConnectPointDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class ConnectPointDetailsType1 {
    
    /// <remarks/>
    public string exclusionIdentifier;
    
    /// <remarks/>
    public string locationId;
    
    /// <remarks/>
    public string airportCityQualifier;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="NumberOfUnitDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("NumberOfUnitDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class NumberOfUnitDetailsTypeI2 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string numberOfUnits;
    
    /// <remarks/>
    public string typeOfUnit;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ValueSearchCriteriaType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("ValueSearchCriteriaType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class ValueSearchCriteriaType2 {

    /// <remarks/>
    public string @ref;

    /// <remarks/>
    public string criteriaName;
    
    /// <remarks/>
    public string criteriaCode;
    
    /// <remarks/>
    public string value;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("criteriaDetails", IsNullable=false)]
    public CriteriaiDetaislType2[] criteriaDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CriteriaiDetaislType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("CriteriaiDetaislType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class CriteriaiDetaislType2 {

    /// <remarks/>
    public string type;

    /// <remarks/>
    public string value;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("attribute", IsNullable=false)]
    public string[] attribute;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
public class Fare_MasterPricerTravelBoardSearchBuckets1 {

    /// <remarks/>
    public BucketInformationType2 bucketInfo;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("bucketDetails", IsNullable=false)]
    public BucketDetailsType1[] bucketDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BucketInformationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("BucketInformationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class BucketInformationType2 {
    
    /// <remarks/>
    public string number;
    
    /// <remarks/>
    public string name;
    
    /// <remarks/>
    public string completion;
    
    /// <remarks/>
    public string mode;
    
    /// <remarks/>
    public string valueRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string weight;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string count;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string attributeCount;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BucketDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("BucketDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class BucketDetailsType1 {

    /// <remarks/>
    public string code;

    /// <remarks/>
    public string type;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("attribute", IsNullable=false)]
    public AttributeDetailsType1[] attribute;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AttributeDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("AttributeDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class AttributeDetailsType1 {

    /// <remarks/>
    public string requestedSgt;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("value", IsNullable=false)]
    public string[] value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
public class Fare_MasterPricerTravelBoardSearchItinerary1 {
    
    /// <remarks/>
    public OriginAndDestinationRequestType2 requestedSegmentRef;
    
    /// <remarks/>
    public DepartureLocationType1 departureLocalization;
    
    /// <remarks/>
    public ArrivalLocalizationType1 arrivalLocalization;
    
    /// <remarks/>
    public DateAndTimeInformationType_181295S1 timeDetails;
    
    /// <remarks/>
    public TravelFlightInformationType_231131S1 flightInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("commercialFamilyDetails", IsNullable=false)]
    public FareFamilyDetailsType3[] familyInformation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("valueSearch", IsNullable=false)]
    public ValueSearchCriteriaType2[] valueSearch;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("groupOfFlights", IsNullable=false)]
    public Fare_MasterPricerTravelBoardSearchItineraryGroupOfFlights1[] groupOfFlights;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("flightInfoPNR", IsNullable=false)]
    public Fare_MasterPricerTravelBoardSearchItineraryFlightInfoPNR1[] flightInfoPNR;
    
    /// <remarks/>
    public ActionIdentificationType1 requestedSegmentAction;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable=false)]
    public CodedAttributeInformationType_306815C1[] attributes;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginAndDestinationRequestType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("OriginAndDestinationRequestType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class OriginAndDestinationRequestType2 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string segRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("locationForcing", IsNullable=false)]
    public ItineraryDetailsType2[] locationForcing;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ItineraryDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("ItineraryDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class ItineraryDetailsType2 {
    
    /// <remarks/>
    public string airportCityQualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string segmentNumber;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DepartureLocationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("DepartureLocationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class DepartureLocationType1 {
    
    /// <remarks/>
    public ArrivalLocationDetailsType_120834C1 departurePoint;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("depMultiCity", IsNullable=false)]
    public MultiCityOptionType1[] depMultiCity;
    
    /// <remarks/>
    public PNRSegmentReferenceType1 firstPnrSegmentRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("attributeDetails", IsNullable=false)]
    public CodedAttributeInformationType_139508C1[] attributeDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ArrivalLocationDetailsType_120834C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("ArrivalLocationDetailsType_120834C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class ArrivalLocationDetailsType_120834C1 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string distance;
    
    /// <remarks/>
    public string distanceUnit;
    
    /// <remarks/>
    public string locationId;
    
    /// <remarks/>
    public string airportCityQualifier;
    
    /// <remarks/>
    public string latitude;
    
    /// <remarks/>
    public string longitude;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="MultiCityOptionType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("MultiCityOptionType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class MultiCityOptionType1 {
    
    /// <remarks/>
    public string locationId;
    
    /// <remarks/>
    public string airportCityQualifier;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PNRSegmentReferenceType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("PNRSegmentReferenceType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class PNRSegmentReferenceType1 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string pnrSegmentTattoo;
    
    /// <remarks/>
    public string pnrSegmentQualifier;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CodedAttributeInformationType_139508C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("CodedAttributeInformationType_139508C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class CodedAttributeInformationType_139508C1 {
    
    /// <remarks/>
    public string type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("value", IsNullable=false)]
    public string[] value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ArrivalLocalizationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("ArrivalLocalizationType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class ArrivalLocalizationType1 {
    
    /// <remarks/>
    public ArrivalLocationDetailsType1 arrivalPointDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("arrivalMultiCity", IsNullable=false)]
    public MultiCityOptionType1[] arrivalMultiCity;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("attributeDetails", IsNullable=false)]
    public CodedAttributeInformationType_139508C1[] attributeDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ArrivalLocationDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("ArrivalLocationDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class ArrivalLocationDetailsType1 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string distance;
    
    /// <remarks/>
    public string distanceUnit;
    
    /// <remarks/>
    public string locationId;
    
    /// <remarks/>
    public string airportCityQualifier;
    
    /// <remarks/>
    public string latitude;
    
    /// <remarks/>
    public string longitude;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DateAndTimeInformationType_181295S", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("DateAndTimeInformationType_181295S", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class DateAndTimeInformationType_181295S1 {
    
    /// <remarks/>
    public DateAndTimeDetailsTypeI1 firstDateTimeDetail;
    
    /// <remarks/>
    public DateAndTimeDetailsType_254619C1 rangeOfDate;
    
    /// <remarks/>
    public DateAndTimeDetailsType2 tripDetails;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DateAndTimeDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsTypeI", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class DateAndTimeDetailsTypeI1 {
    
    /// <remarks/>
    public string timeQualifier;
    
    /// <remarks/>
    public string date;
    
    /// <remarks/>
    public string time;
    
    /// <remarks/>
    public string timeWindow;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DateAndTimeDetailsType_254619C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsType_254619C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class DateAndTimeDetailsType_254619C1 {

    /// <remarks/>
    public string rangeQualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string dayInterval;
    
    /// <remarks/>
    public string timeAtdestination;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DateAndTimeDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsType", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class DateAndTimeDetailsType2 {

    /// <remarks/>
    public string flexibilityQualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string tripInterval;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string tripDuration;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelFlightInformationType_231131S", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("TravelFlightInformationType_231131S", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class TravelFlightInformationType_231131S1 {

    /// <remarks/>
    public CabinIdentificationType_233500C1 cabinId;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("companyIdentity", IsNullable=false)]
    public CompanyIdentificationType_315716C1[] companyIdentity;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("flightType", IsNullable=false)]
    public string[] flightDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("inclusionDetail", IsNullable=false)]
    public ConnectPointDetailsType_195492C1[] inclusionDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("exclusionDetail", IsNullable=false)]
    public ConnectPointDetailsType1[] exclusionDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("unitNumberDetail", IsNullable=false)]
    public NumberOfUnitDetailsTypeI2[] unitNumberDetail;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("inclusionDetailArea", IsNullable=false)]
    public AreaDetailType1[] inclusionDetailArea;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("exclusionDetailArea", IsNullable=false)]
    public AreaDetailType_306809C1[] exclusionDetailArea;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyIdentificationType_315716C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A")]
[System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationType_315716C", Namespace="http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable=true)]
public class CompanyIdentificationType_315716C1 {
    
    /// <remarks/>
    public string carrierQualifier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("carrierId", IsNullable=false)]
    public string[] carrierId;
}
