using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AddressMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("AddressMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class AddressMetadataType3 : MetadataObjectBaseType2
    {
        private Position2 positionField;

        private string addressTypeField;

        private AddressMetadataTypeFieldName2[] addressFieldsField;

        public Position2 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        public string AddressType
        {
            get
            {
                return this.addressTypeField;
            }
            set
            {
                this.addressTypeField = value;
            }
        }

        [XmlArrayItemAttribute("FieldName", IsNullable = false)]
        public AddressMetadataTypeFieldName2[] AddressFields
        {
            get
            {
                return this.addressFieldsField;
            }
            set
            {
                this.addressFieldsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("BaggageDisclosureMetadatas", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class BaggageDisclosureMetadatas2
    {
        private BaggageDisclosureMetadata2[] baggageDisclosureMetadataField;

        [XmlElementAttribute("BaggageDisclosureMetadata")]
        public BaggageDisclosureMetadata2[] BaggageDisclosureMetadata
        {
            get
            {
                return this.baggageDisclosureMetadataField;
            }
            set
            {
                this.baggageDisclosureMetadataField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("BaggageDisclosureMetadata", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class BaggageDisclosureMetadata2 : BaggageDisclosureMetadataType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("BaggageQueryMetadata", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class BaggageQueryMetadata2 : BaggageQueryMetadataType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CarryOnBagMetadatas", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class CarryOnBagMetadatas2
    {
        private CarryOnBagMetadata2[] carryOnBagMetadataField;

        [XmlElementAttribute("CarryOnBagMetadata")]
        public CarryOnBagMetadata2[] CarryOnBagMetadata
        {
            get
            {
                return this.carryOnBagMetadataField;
            }
            set
            {
                this.carryOnBagMetadataField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CarryOnBagMetadata", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class CarryOnBagMetadata2 : BaggageCarryOnMetadataType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CheckedBagMetadatas", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class CheckedBagMetadatas2
    {
        private CheckedBagMetadata2[] checkedBagMetadataField;

        [XmlElementAttribute("CheckedBagMetadata")]
        public CheckedBagMetadata2[] CheckedBagMetadata
        {
            get
            {
                return this.checkedBagMetadataField;
            }
            set
            {
                this.checkedBagMetadataField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CheckedBagMetadata", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class CheckedBagMetadata2 : BaggageCheckedMetadataType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("Fare", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class Fare2 : FareType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FareType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("FareType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class FareType2
    {
        private string fareCodeField;

        private FareDetail2 fareDetailField;

        private string refsField;

        public string FareCode
        {
            get
            {
                return this.fareCodeField;
            }
            set
            {
                this.fareCodeField = value;
            }
        }

        public FareDetail2 FareDetail
        {
            get
            {
                return this.fareDetailField;
            }
            set
            {
                this.fareDetailField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("FareDetail", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class FareDetail2 : FareDetailType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FareDetailType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("FareDetailType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class FareDetailType2
    {
        private FareDetailTypeFareIndicatorCode2 fareIndicatorCodeField;

        private FareDetailTypePassengerRefs2 passengerRefsField;

        private FarePriceDetailType2 priceField;

        private FareComponentType2[] fareComponentField;

        private FlightMileage2 flightMileageField;

        private string tourCodeField;

        private Remarks2 remarksField;

        public FareDetailTypeFareIndicatorCode2 FareIndicatorCode
        {
            get
            {
                return this.fareIndicatorCodeField;
            }
            set
            {
                this.fareIndicatorCodeField = value;
            }
        }

        public FareDetailTypePassengerRefs2 PassengerRefs
        {
            get
            {
                return this.passengerRefsField;
            }
            set
            {
                this.passengerRefsField = value;
            }
        }

        public FarePriceDetailType2 Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        [XmlElementAttribute("FareComponent")]
        public FareComponentType2[] FareComponent
        {
            get
            {
                return this.fareComponentField;
            }
            set
            {
                this.fareComponentField = value;
            }
        }

        public FlightMileage2 FlightMileage
        {
            get
            {
                return this.flightMileageField;
            }
            set
            {
                this.flightMileageField = value;
            }
        }

        public string TourCode
        {
            get
            {
                return this.tourCodeField;
            }
            set
            {
                this.tourCodeField = value;
            }
        }

        public Remarks2 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class FareDetailTypePassengerRefs2
    {
        private string valueField;

        [XmlTextAttribute(DataType = "IDREFS")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FarePriceDetailType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("FarePriceDetailType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class FarePriceDetailType2 : FarePriceBaseType3
    {
        private TaxDetailType3 taxesField;

        private TaxExemption2 taxExemptionField;

        private System.DateTime requestedDateField;

        private bool requestedDateFieldSpecified;

        private string alignmentField;

        public TaxDetailType3 Taxes
        {
            get
            {
                return this.taxesField;
            }
            set
            {
                this.taxesField = value;
            }
        }

        public TaxExemption2 TaxExemption
        {
            get
            {
                return this.taxExemptionField;
            }
            set
            {
                this.taxExemptionField = value;
            }
        }

        [XmlElementAttribute(DataType = "date")]
        public System.DateTime RequestedDate
        {
            get
            {
                return this.requestedDateField;
            }
            set
            {
                this.requestedDateField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool RequestedDateSpecified
        {
            get
            {
                return this.requestedDateFieldSpecified;
            }
            set
            {
                this.requestedDateFieldSpecified = value;
            }
        }

        public string Alignment
        {
            get
            {
                return this.alignmentField;
            }
            set
            {
                this.alignmentField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TaxDetailType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("TaxDetailType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class TaxDetailType3 : TaxCoreType2
    {
        private TaxDetailTypeTotal3 totalField;

        private TaxDetailTypeBreakdown3 breakdownField;

        public TaxDetailTypeTotal3 Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        public TaxDetailTypeBreakdown3 Breakdown
        {
            get
            {
                return this.breakdownField;
            }
            set
            {
                this.breakdownField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class TaxDetailTypeBreakdown3
    {
        private TaxDetailTypeBreakdownTax3[] taxField;

        private string refsField;

        [XmlElementAttribute("Tax")]
        public TaxDetailTypeBreakdownTax3[] Tax
        {
            get
            {
                return this.taxField;
            }
            set
            {
                this.taxField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class TaxDetailTypeBreakdownTax3
    {
        private string qualifierField;

        private CurrencyAmountOptType2 amountField;

        private string nationField;

        private string taxCodeField;

        private string taxTypeField;

        private TaxDetailTypeBreakdownTaxCollectionPoint3[] collectionPointField;

        private CurrencyAmountOptType2 localAmountField;

        private string descriptionField;

        private TaxDetailTypeBreakdownTaxConversion3 conversionField;

        private CurrencyAmountOptType2 filedAmountField;

        private string fileTaxTypeField;

        private string addlTaxTypeField;

        private string addlFiledTaxTypeField;

        private string refsField;

        private bool approxIndField;

        private bool approxIndFieldSpecified;

        private bool collectionIndField;

        private bool collectionIndFieldSpecified;

        private bool refundIndField;

        private bool refundIndFieldSpecified;

        public string Qualifier
        {
            get
            {
                return this.qualifierField;
            }
            set
            {
                this.qualifierField = value;
            }
        }

        public CurrencyAmountOptType2 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public string Nation
        {
            get
            {
                return this.nationField;
            }
            set
            {
                this.nationField = value;
            }
        }

        public string TaxCode
        {
            get
            {
                return this.taxCodeField;
            }
            set
            {
                this.taxCodeField = value;
            }
        }

        public string TaxType
        {
            get
            {
                return this.taxTypeField;
            }
            set
            {
                this.taxTypeField = value;
            }
        }

        [XmlElementAttribute("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint3[] CollectionPoint
        {
            get
            {
                return this.collectionPointField;
            }
            set
            {
                this.collectionPointField = value;
            }
        }

        public CurrencyAmountOptType2 LocalAmount
        {
            get
            {
                return this.localAmountField;
            }
            set
            {
                this.localAmountField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public TaxDetailTypeBreakdownTaxConversion3 Conversion
        {
            get
            {
                return this.conversionField;
            }
            set
            {
                this.conversionField = value;
            }
        }

        public CurrencyAmountOptType2 FiledAmount
        {
            get
            {
                return this.filedAmountField;
            }
            set
            {
                this.filedAmountField = value;
            }
        }

        public string FileTaxType
        {
            get
            {
                return this.fileTaxTypeField;
            }
            set
            {
                this.fileTaxTypeField = value;
            }
        }

        public string AddlTaxType
        {
            get
            {
                return this.addlTaxTypeField;
            }
            set
            {
                this.addlTaxTypeField = value;
            }
        }

        public string AddlFiledTaxType
        {
            get
            {
                return this.addlFiledTaxTypeField;
            }
            set
            {
                this.addlFiledTaxTypeField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute]
        public bool CollectionInd
        {
            get
            {
                return this.collectionIndField;
            }
            set
            {
                this.collectionIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool CollectionIndSpecified
        {
            get
            {
                return this.collectionIndFieldSpecified;
            }
            set
            {
                this.collectionIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute]
        public bool RefundInd
        {
            get
            {
                return this.refundIndField;
            }
            set
            {
                this.refundIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool RefundIndSpecified
        {
            get
            {
                return this.refundIndFieldSpecified;
            }
            set
            {
                this.refundIndFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class TaxDetailTypeBreakdownTaxCollectionPoint3
    {
        private CurrCode3 currCodeField;

        private object airportAmountField;

        private AirportCode2 airportCodeField;

        public CurrCode3 CurrCode
        {
            get
            {
                return this.currCodeField;
            }
            set
            {
                this.currCodeField = value;
            }
        }

        public object AirportAmount
        {
            get
            {
                return this.airportAmountField;
            }
            set
            {
                this.airportAmountField = value;
            }
        }

        public AirportCode2 AirportCode
        {
            get
            {
                return this.airportCodeField;
            }
            set
            {
                this.airportCodeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CurrCode", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class CurrCode3
    {
        private string idField;

        private string metadataField;

        private string refsField;

        private string applicationField;

        private int numberOfDecimalsField;

        private bool numberOfDecimalsFieldSpecified;

        private string valueField;

        [XmlAttributeAttribute(DataType = "ID")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute]
        public string application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        [XmlAttributeAttribute]
        public int NumberOfDecimals
        {
            get
            {
                return this.numberOfDecimalsField;
            }
            set
            {
                this.numberOfDecimalsField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool NumberOfDecimalsSpecified
        {
            get
            {
                return this.numberOfDecimalsFieldSpecified;
            }
            set
            {
                this.numberOfDecimalsFieldSpecified = value;
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class TaxDetailTypeBreakdownTaxConversion3
    {
        private CurrencyAmount2[] currencyAmountField;

        private decimal conversionRateField;

        [XmlElementAttribute("CurrencyAmount")]
        public CurrencyAmount2[] CurrencyAmount
        {
            get
            {
                return this.currencyAmountField;
            }
            set
            {
                this.currencyAmountField = value;
            }
        }

        public decimal ConversionRate
        {
            get
            {
                return this.conversionRateField;
            }
            set
            {
                this.conversionRateField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("CurrencyAmount", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class CurrencyAmount2 : CurrencyAmountOptType2
    {
    }

    [XmlIncludeAttribute(typeof(TaxDetailType3))]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TaxCoreType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("TaxCoreType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class TaxCoreType2
    {
        private bool approxIndField;

        private bool approxIndFieldSpecified;

        private bool collectionIndField;

        private bool collectionIndFieldSpecified;

        private bool refundAllIndField;

        private bool refundAllIndFieldSpecified;

        private string refsField;

        [XmlAttributeAttribute]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute]
        public bool CollectionInd
        {
            get
            {
                return this.collectionIndField;
            }
            set
            {
                this.collectionIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool CollectionIndSpecified
        {
            get
            {
                return this.collectionIndFieldSpecified;
            }
            set
            {
                this.collectionIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute]
        public bool RefundAllInd
        {
            get
            {
                return this.refundAllIndField;
            }
            set
            {
                this.refundAllIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified
        {
            get
            {
                return this.refundAllIndFieldSpecified;
            }
            set
            {
                this.refundAllIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [XmlRootAttribute("TaxExemption", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class TaxExemption2 : TaxExemptionType2
    {
    }
}
