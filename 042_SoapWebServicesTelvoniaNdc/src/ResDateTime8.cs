using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("ResDateTime", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class ResDateTime8
    {
        
        private object itemField;
        
        [XmlElementAttribute("Date", typeof(ResDateTimeDate8))]
        [XmlElementAttribute("Timestamp", typeof(System.DateTime))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class ResDateTimeDate8
    {
        
        private string timeField;
        
        private System.DateTime valueField;
        
        [XmlAttributeAttribute()]
        public string time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
        
        [XmlTextAttribute(DataType="date")]
        public System.DateTime Value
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
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("OtherItem", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class OtherItem8 : OtherItemType8 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="OtherItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("OtherItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class OtherItemType8 {
        public GenericPriceType9 Price
        {
            get;
            set;
        }
        
        public string Description
        {
            get;
            set;
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get;
            set;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("SeatItem", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class SeatItem8 : SeatItemType8 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="SeatItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("SeatItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class SeatItemType8 {
        public GenericPriceType9 Price
        {
            get;
            set;
        }
        
        [XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description8[] Descriptions
        {
            get;
            set;
        }
        
        [XmlElementAttribute("Location", typeof(SeatLocationType9))]
        [XmlElementAttribute("SeatReference", typeof(string), DataType="IDREF")]
        public object[] Items
        {
            get;
            set;
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get;
            set;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class OfferItemTimeLimitSetTypeTimeLimit8
    {
        
        private PriceGuaranteeTimeLimit8 priceGuaranteeTimeLimitField;
        
        private TicketByTimeLimit8 ticketByTimeLimitField;
        
        private string refsField;
        
        public PriceGuaranteeTimeLimit8 PriceGuaranteeTimeLimit
        {
            get
            {
                return this.priceGuaranteeTimeLimitField;
            }
            set
            {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        public TicketByTimeLimit8 TicketByTimeLimit
        {
            get
            {
                return this.ticketByTimeLimitField;
            }
            set
            {
                this.ticketByTimeLimitField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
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
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="NameChangeOfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("NameChangeOfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class NameChangeOfferItemType8 {
        
        private NameChangeOfferItemTypeTotalPriceDetail16 totalPriceDetailField;
        
        private NameChangeOfferItemTypeService8 serviceField;
        
        private string offerItemIDField;
        
        private bool mandatoryIndField;
        
        private bool mandatoryIndFieldSpecified;
        
        private bool modificationProhibitedIndField;
        
        private bool modificationProhibitedIndFieldSpecified;
        
        public NameChangeOfferItemTypeTotalPriceDetail16 TotalPriceDetail
        {
            get
            {
                return this.totalPriceDetailField;
            }
            set
            {
                this.totalPriceDetailField = value;
            }
        }
        
        public NameChangeOfferItemTypeService8 Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="ID")]
        public string OfferItemID
        {
            get
            {
                return this.offerItemIDField;
            }
            set
            {
                this.offerItemIDField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool MandatoryInd
        {
            get
            {
                return this.mandatoryIndField;
            }
            set
            {
                this.mandatoryIndField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified
        {
            get
            {
                return this.mandatoryIndFieldSpecified;
            }
            set
            {
                this.mandatoryIndFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public bool ModificationProhibitedInd
        {
            get
            {
                return this.modificationProhibitedIndField;
            }
            set
            {
                this.modificationProhibitedIndField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified
        {
            get
            {
                return this.modificationProhibitedIndFieldSpecified;
            }
            set
            {
                this.modificationProhibitedIndFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class NameChangeOfferItemTypeTotalPriceDetail16
    {
        
        private NameChangeOfferItemTypeTotalPriceDetailTotalAmount8 totalAmountField;
        
        private CurrencyAmountOptType8 baseAmountField;
        
        private FareFiledIn8 fareFiledInField;
        
        private DiscountType8 discountField;
        
        private FeeSurchargeType9[] surchargesField;
        
        private TaxDetailType9 taxesField;
        
        private TaxExemption8 taxExemptionField;
        
        private object itemField;
        
        private NameChangeOfferItemTypeTotalPriceDetailFees8 feesField;
        
        public NameChangeOfferItemTypeTotalPriceDetailTotalAmount8 TotalAmount
        {
            get
            {
                return this.totalAmountField;
            }
            set
            {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType8 BaseAmount
        {
            get
            {
                return this.baseAmountField;
            }
            set
            {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn8 FareFiledIn
        {
            get
            {
                return this.fareFiledInField;
            }
            set
            {
                this.fareFiledInField = value;
            }
        }
        
        public DiscountType8 Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
            }
        }
        
        [XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType9[] Surcharges
        {
            get
            {
                return this.surchargesField;
            }
            set
            {
                this.surchargesField = value;
            }
        }
        
        public TaxDetailType9 Taxes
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
        
        public TaxExemption8 TaxExemption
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
        
        [XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType8))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType8))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        public NameChangeOfferItemTypeTotalPriceDetailFees8 Fees
        {
            get
            {
                return this.feesField;
            }
            set
            {
                this.feesField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class NameChangeOfferItemTypeTotalPriceDetailTotalAmount8
    {
        
        private object itemField;
        
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing8))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice8))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice8))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class NameChangeOfferItemTypeService8
    {
        
        private NameChangeOfferItemTypeServiceServiceDefinitionRef8 serviceDefinitionRefField;
        
        private string serviceIDField;
        
        public NameChangeOfferItemTypeServiceServiceDefinitionRef8 ServiceDefinitionRef
        {
            get
            {
                return this.serviceDefinitionRefField;
            }
            set
            {
                this.serviceDefinitionRefField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="ID")]
        public string ServiceID
        {
            get
            {
                return this.serviceIDField;
            }
            set
            {
                this.serviceIDField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class NameChangeOfferItemTypeServiceServiceDefinitionRef8
    {
        
        private string valueField;
        
        [XmlTextAttribute(DataType="IDREF")]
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
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TicketIdentificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("TicketIdentificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class TicketIdentificationType8 {
        
        private object ownerField;
        
        private Security8 securityField;
        
        private System.DateTime ticketIssueDateField;
        
        private System.DateTime ticketIssueTimeField;
        
        private bool ticketIssueTimeFieldSpecified;
        
        private string ticketIssuePlaceField;
        
        private string ticketIssueCountryField;
        
        private string documentNumberField;
        
        private string refsField;
        
        private string objectKeyField;
        
        public object Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }
        
        public Security8 Security
        {
            get
            {
                return this.securityField;
            }
            set
            {
                this.securityField = value;
            }
        }
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime TicketIssueDate
        {
            get
            {
                return this.ticketIssueDateField;
            }
            set
            {
                this.ticketIssueDateField = value;
            }
        }
        
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TicketIssueTime
        {
            get
            {
                return this.ticketIssueTimeField;
            }
            set
            {
                this.ticketIssueTimeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified
        {
            get
            {
                return this.ticketIssueTimeFieldSpecified;
            }
            set
            {
                this.ticketIssueTimeFieldSpecified = value;
            }
        }
        
        public string TicketIssuePlace
        {
            get
            {
                return this.ticketIssuePlaceField;
            }
            set
            {
                this.ticketIssuePlaceField = value;
            }
        }
        
        public string TicketIssueCountry
        {
            get
            {
                return this.ticketIssueCountryField;
            }
            set
            {
                this.ticketIssueCountryField = value;
            }
        }
        
        public string DocumentNumber
        {
            get
            {
                return this.documentNumberField;
            }
            set
            {
                this.documentNumberField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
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
        
        [XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public class Security8 : SecurityType8 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="SecurityType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("SecurityType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class SecurityType8 {
        
        private string dutyCodeField;
        
        private string iATAField;
        
        private SecurityTypePseudoCityCode8 pseudoCityCodeField;
        
        private string lNIATAField;
        
        private string eRSPField;
        
        private string departmentField;
        
        private string departmentCodeField;
        
        private SecurityTypeAirlineSpecificCodes8 airlineSpecificCodesField;
        
        private bool airlineSpecificCodesFieldSpecified;
        
        public string DutyCode
        {
            get
            {
                return this.dutyCodeField;
            }
            set
            {
                this.dutyCodeField = value;
            }
        }
        
        public string IATA
        {
            get
            {
                return this.iATAField;
            }
            set
            {
                this.iATAField = value;
            }
        }
        
        public SecurityTypePseudoCityCode8 PseudoCityCode
        {
            get
            {
                return this.pseudoCityCodeField;
            }
            set
            {
                this.pseudoCityCodeField = value;
            }
        }
        
        public string LNIATA
        {
            get
            {
                return this.lNIATAField;
            }
            set
            {
                this.lNIATAField = value;
            }
        }
        
        public string ERSP
        {
            get
            {
                return this.eRSPField;
            }
            set
            {
                this.eRSPField = value;
            }
        }
        
        public string Department
        {
            get
            {
                return this.departmentField;
            }
            set
            {
                this.departmentField = value;
            }
        }
        
        public string DepartmentCode
        {
            get
            {
                return this.departmentCodeField;
            }
            set
            {
                this.departmentCodeField = value;
            }
        }
        
        public SecurityTypeAirlineSpecificCodes8 AirlineSpecificCodes
        {
            get
            {
                return this.airlineSpecificCodesField;
            }
            set
            {
                this.airlineSpecificCodesField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool AirlineSpecificCodesSpecified
        {
            get
            {
                return this.airlineSpecificCodesFieldSpecified;
            }
            set
            {
                this.airlineSpecificCodesFieldSpecified = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="OfferGeographicSpecificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("OfferGeographicSpecificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class OfferGeographicSpecificationType8 {
        
        private object[] itemsField;
        
        private ItemsChoiceType75[] itemsElementNameField;
        
        [XmlElementAttribute("DirectionalIndicator", typeof(OfferGeographicSpecificationTypeDirectionalIndicator8))]
        [XmlElementAttribute("OfferDestinationPoint", typeof(GeographicSpecificationType8))]
        [XmlElementAttribute("OfferOriginPoint", typeof(GeographicSpecificationType8))]
        [XmlElementAttribute("TravelWithin", typeof(GeographicSpecificationType8))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType75[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="GeographicSpecificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("GeographicSpecificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class GeographicSpecificationType8 {
        
        private GeoSpecCode8[] geoSpecCodeField;
        
        private GeographicSpecificationTypeCoordinates8 coordinatesField;
        
        [XmlElementAttribute("GeoSpecCode")]
        public GeoSpecCode8[] GeoSpecCode
        {
            get
            {
                return this.geoSpecCodeField;
            }
            set
            {
                this.geoSpecCodeField = value;
            }
        }
        
        public GeographicSpecificationTypeCoordinates8 Coordinates
        {
            get
            {
                return this.coordinatesField;
            }
            set
            {
                this.coordinatesField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="NonGeographicSpecificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("NonGeographicSpecificationType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class NonGeographicSpecificationType8 {
        
        private bool travelAgencyIndField;
        
        private bool travelAgencyIndFieldSpecified;
        
        private AggregatorID8 aggregatorIDField;
        
        private NonGeographicSpecificationTypePointOfSaleCode8[] pointOfSaleCodeField;
        
        public bool TravelAgencyInd
        {
            get
            {
                return this.travelAgencyIndField;
            }
            set
            {
                this.travelAgencyIndField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified
        {
            get
            {
                return this.travelAgencyIndFieldSpecified;
            }
            set
            {
                this.travelAgencyIndFieldSpecified = value;
            }
        }
        
        public AggregatorID8 AggregatorID
        {
            get
            {
                return this.aggregatorIDField;
            }
            set
            {
                this.aggregatorIDField = value;
            }
        }
        
        [XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode8[] PointOfSaleCode
        {
            get
            {
                return this.pointOfSaleCodeField;
            }
            set
            {
                this.pointOfSaleCodeField = value;
            }
        }
    }
}
