namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Ticket_ProcessEDocReplyDocGroupDocDetailsGroupFareComponentDetailsGroup {
        
        private ItemNumberIdentificationType13[] fareComponentIDField;
        
        private IxteLixoductInformationTypeI15 marketFareComponentField;
        
        private MonetaryInformationType22 monetaryInformationField;
        
        private PricingOrTicketingSubsequentType9 componentClassInfoField;
        
        private DiscountPenaltyInformationType13[] fareQualifiersDetailField;
        
        private FareFamilyType11 fareFamilyDetailsField;
        
        private TransportIdentifierType16 fareFamilyOwnerField;
        
        private Ticket_ProcessEDocReplyDocGroupDocDetailsGroupFareComponentDetailsGroupCouponDetailsGroup[] couponDetailsGroupField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable=false)]
        public ItemNumberIdentificationType13[] fareComponentID {
            get {
                return this.fareComponentIDField;
            }
            set {
                this.fareComponentIDField = value;
            }
        }
        
        public IxteLixoductInformationTypeI15 marketFareComponent {
            get {
                return this.marketFareComponentField;
            }
            set {
                this.marketFareComponentField = value;
            }
        }
        
        public MonetaryInformationType22 monetaryInformation {
            get {
                return this.monetaryInformationField;
            }
            set {
                this.monetaryInformationField = value;
            }
        }
        
        public PricingOrTicketingSubsequentType9 componentClassInfo {
            get {
                return this.componentClassInfoField;
            }
            set {
                this.componentClassInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("discountDetails", IsNullable=false)]
        public DiscountPenaltyInformationType13[] fareQualifiersDetail {
            get {
                return this.fareQualifiersDetailField;
            }
            set {
                this.fareQualifiersDetailField = value;
            }
        }
        
        public FareFamilyType11 fareFamilyDetails {
            get {
                return this.fareFamilyDetailsField;
            }
            set {
                this.fareFamilyDetailsField = value;
            }
        }
        
        public TransportIdentifierType16 fareFamilyOwner {
            get {
                return this.fareFamilyOwnerField;
            }
            set {
                this.fareFamilyOwnerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("couponDetailsGroup")]
        public Ticket_ProcessEDocReplyDocGroupDocDetailsGroupFareComponentDetailsGroupCouponDetailsGroup[] couponDetailsGroup {
            get {
                return this.couponDetailsGroupField;
            }
            set {
                this.couponDetailsGroupField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberIdentificationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ItemNumberIdentificationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ItemNumberIdentificationType13 {
        
        private string numberField;
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class IxteLixoductInformationTypeI15 {
        
        private LocationTypeI22 boardPointDetailsField;
        
        private LocationTypeI22 offpointDetailsField;
        
        public LocationTypeI22 boardPointDetails {
            get {
                return this.boardPointDetailsField;
            }
            set {
                this.boardPointDetailsField = value;
            }
        }
        
        public LocationTypeI22 offpointDetails {
            get {
                return this.offpointDetailsField;
            }
            set {
                this.offpointDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("MonetaryInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class MonetaryInformationType22 {
        
        private MonetaryInformationDetailsType20 monetaryDetailsField;
        
        private MonetaryInformationDetailsType20[] otherMonetaryDetailsField;
        
        public MonetaryInformationDetailsType20 monetaryDetails {
            get {
                return this.monetaryDetailsField;
            }
            set {
                this.monetaryDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public MonetaryInformationDetailsType20[] otherMonetaryDetails {
            get {
                return this.otherMonetaryDetailsField;
            }
            set {
                this.otherMonetaryDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("MonetaryInformationDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class MonetaryInformationDetailsType20 {
        
        private string typeQualifierField;
        
        private string amountField;
        
        private string currencyField;
        
        public string typeQualifier {
            get {
                return this.typeQualifierField;
            }
            set {
                this.typeQualifierField = value;
            }
        }
        
        public string amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("PricingOrTicketingSubsequentType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("PricingOrTicketingSubsequentType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class PricingOrTicketingSubsequentType9 {
        
        private RateTariffClassInformationType9 fareBasisDetailsField;
        
        public RateTariffClassInformationType9 fareBasisDetails {
            get {
                return this.fareBasisDetailsField;
            }
            set {
                this.fareBasisDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("RateTariffClassInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("RateTariffClassInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class RateTariffClassInformationType9 {
        
        private string rateTariffClassField;
        
        private string otherRateTariffClassField;
        
        public string rateTariffClass {
            get {
                return this.rateTariffClassField;
            }
            set {
                this.rateTariffClassField = value;
            }
        }
        
        public string otherRateTariffClass {
            get {
                return this.otherRateTariffClassField;
            }
            set {
                this.otherRateTariffClassField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("DiscountPenaltyInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("DiscountPenaltyInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class DiscountPenaltyInformationType13 {
        
        private string fareQualifierField;
        
        public string fareQualifier {
            get {
                return this.fareQualifierField;
            }
            set {
                this.fareQualifierField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("FareFamilyType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("FareFamilyType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FareFamilyType11 {
        
        private string fareFamilynameField;
        
        private string hierarchyField;
        
        private FareFamilyDetailsType11[] commercialFamilyDetailsField;
        
        public string fareFamilyname {
            get {
                return this.fareFamilynameField;
            }
            set {
                this.fareFamilynameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string hierarchy {
            get {
                return this.hierarchyField;
            }
            set {
                this.hierarchyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("commercialFamilyDetails")]
        public FareFamilyDetailsType11[] commercialFamilyDetails {
            get {
                return this.commercialFamilyDetailsField;
            }
            set {
                this.commercialFamilyDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("FareFamilyDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("FareFamilyDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FareFamilyDetailsType11 {
        
        private string commercialFamilyField;
        
        public string commercialFamily {
            get {
                return this.commercialFamilyField;
            }
            set {
                this.commercialFamilyField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("TransportIdentifierType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("TransportIdentifierType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class TransportIdentifierType16 {
        
        private CompanyIdentificationTypeI29 companyIdentificationField;
        
        public CompanyIdentificationTypeI29 companyIdentification {
            get {
                return this.companyIdentificationField;
            }
            set {
                this.companyIdentificationField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("CompanyIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class CompanyIdentificationTypeI29 {
        
        private string otherCompanyField;

        public string otherCompany {
            get {
                return this.otherCompanyField;
            }
            set {
                this.otherCompanyField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Ticket_ProcessEDocReplyDocGroupDocDetailsGroupFareComponentDetailsGroupCouponDetailsGroup {
        
        private ReferenceInfoType28 productIdField;
        
        private IxteLixoductInformationType12 flightConnectionTypeField;
        
        private TaxType15 taxDetailsField;
        
        public ReferenceInfoType28 productId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        public IxteLixoductInformationType12 flightConnectionType {
            get {
                return this.flightConnectionTypeField;
            }
            set {
                this.flightConnectionTypeField = value;
            }
        }
        
        public TaxType15 taxDetails {
            get {
                return this.taxDetailsField;
            }
            set {
                this.taxDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ReferenceInfoType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ReferenceInfoType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ReferenceInfoType28 {
        
        private ReferencingDetailsType30 referenceDetailsField;
        
        public ReferencingDetailsType30 referenceDetails {
            get {
                return this.referenceDetailsField;
            }
            set {
                this.referenceDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ReferencingDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ReferencingDetailsType30 {
        
        private string typeField;
        
        private string valueField;
        
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class IxteLixoductInformationType12 {
        
        private LocationTypeI22 boardPointDetailsField;
        
        private LocationTypeI22 offpointDetailsField;
        
        private ProductTypeDetailsType14 flightTypeDetailsField;
        
        public LocationTypeI22 boardPointDetails {
            get {
                return this.boardPointDetailsField;
            }
            set {
                this.boardPointDetailsField = value;
            }
        }
        
        public LocationTypeI22 offpointDetails {
            get {
                return this.offpointDetailsField;
            }
            set {
                this.offpointDetailsField = value;
            }
        }
        
        public ProductTypeDetailsType14 flightTypeDetails {
            get {
                return this.flightTypeDetailsField;
            }
            set {
                this.flightTypeDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ProductTypeDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ProductTypeDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ProductTypeDetailsType14 {
        
        private string flightIndicatorField;
        
        public string flightIndicator {
            get {
                return this.flightIndicatorField;
            }
            set {
                this.flightIndicatorField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("TaxType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("TaxType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class TaxType15 {
        
        private string taxCategoryField;
        
        private TaxDetailsType13[] taxDetailsField;
        
        public string taxCategory {
            get {
                return this.taxCategoryField;
            }
            set {
                this.taxCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("taxDetails")]
        public TaxDetailsType13[] taxDetails {
            get {
                return this.taxDetailsField;
            }
            set {
                this.taxDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("TaxDetailsType", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class TaxDetailsType13 {
        
        private string rateField;
        
        private string countryCodeField;
        
        private string currencyCodeField;

        private string[] typeField;
        
        public string rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string currencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public string[] type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Ticket_ProcessEDocReplyDocGroupFareElementsGroup {
        
        private FareComponentInformationTypeI2 fareComponentInfoField;
        
        private Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroup[] fareComponentsGroupField;
        
        private MonetaryInformationDetailsTypeI19[] structuredFareCalcMonInfo1Field;
        
        private TaxTypeI9[] structuredFareCalcTaxInfoField;
        
        private ConversionRateDetailsTypeI7[] structuredFareCalcConversionInfoField;
        
        public FareComponentInformationTypeI2 fareComponentInfo {
            get {
                return this.fareComponentInfoField;
            }
            set {
                this.fareComponentInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fareComponentsGroup")]
        public Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroup[] fareComponentsGroup {
            get {
                return this.fareComponentsGroupField;
            }
            set {
                this.fareComponentsGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public MonetaryInformationDetailsTypeI19[] structuredFareCalcMonInfo1 {
            get {
                return this.structuredFareCalcMonInfo1Field;
            }
            set {
                this.structuredFareCalcMonInfo1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("structuredFareCalcTaxInfo")]
        public TaxTypeI9[] structuredFareCalcTaxInfo {
            get {
                return this.structuredFareCalcTaxInfoField;
            }
            set {
                this.structuredFareCalcTaxInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("conversionRateDetails", IsNullable=false)]
        public ConversionRateDetailsTypeI7[] structuredFareCalcConversionInfo {
            get {
                return this.structuredFareCalcConversionInfoField;
            }
            set {
                this.structuredFareCalcConversionInfoField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("FareComponentInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("FareComponentInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FareComponentInformationTypeI2 {
        
        private FareComponentDetailsTypeI2 fareComponentDetailsField;
        
        private string ticketNumberField;
        
        public FareComponentDetailsTypeI2 fareComponentDetails {
            get {
                return this.fareComponentDetailsField;
            }
            set {
                this.fareComponentDetailsField = value;
            }
        }
        
        public string ticketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("FareComponentDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("FareComponentDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FareComponentDetailsTypeI2 {
        
        private string dataTypeField;
        
        private string countField;
        
        private string pricingDateField;
        
        private string accountCodeField;
        
        private string inputDesignatorField;
        
        public string dataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }

        public string pricingDate {
            get {
                return this.pricingDateField;
            }
            set {
                this.pricingDateField = value;
            }
        }
        
        public string accountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
            }
        }
        
        public string inputDesignator {
            get {
                return this.inputDesignatorField;
            }
            set {
                this.inputDesignatorField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroup {
        
        private NumberOfUnitDetailsTypeI10[] numberOfUnitsField;
        
        private Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroupPricedFareComponentsGroup[] pricedFareComponentsGroupField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
        public NumberOfUnitDetailsTypeI10[] numberOfUnits {
            get {
                return this.numberOfUnitsField;
            }
            set {
                this.numberOfUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pricedFareComponentsGroup")]
        public Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroupPricedFareComponentsGroup[] pricedFareComponentsGroup {
            get {
                return this.pricedFareComponentsGroupField;
            }
            set {
                this.pricedFareComponentsGroupField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroupPricedFareComponentsGroup {
        
        private ItemNumberIdentificationTypeI9[] structuredFareCalcItemField;
        
        private Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroupPricedFareComponentsGroupFareCouponGroup[] fareCouponGroupField;
        
        private MonetaryInformationDetailsTypeI19[] structuredFareCalcMonInfo2Field;
        
        private PricingTicketingSubsequentTypeI4 structuredFareCalcPricingInfoField;
        
        private FareCalculationCodeDetailsTypeI2 structuredFareCalcDetailsField;
        
        private FareRulesInformationTypeI2 structuredFareCalcRateField;
        
        private PricingTicketingDetailsTypeI7 productInfoField;
        
        private FareInformationTypeI10 structuredFareCalcFareDetailsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable=false)]
        public ItemNumberIdentificationTypeI9[] structuredFareCalcItem {
            get {
                return this.structuredFareCalcItemField;
            }
            set {
                this.structuredFareCalcItemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fareCouponGroup")]
        public Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroupPricedFareComponentsGroupFareCouponGroup[] fareCouponGroup {
            get {
                return this.fareCouponGroupField;
            }
            set {
                this.fareCouponGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public MonetaryInformationDetailsTypeI19[] structuredFareCalcMonInfo2 {
            get {
                return this.structuredFareCalcMonInfo2Field;
            }
            set {
                this.structuredFareCalcMonInfo2Field = value;
            }
        }
        
        public PricingTicketingSubsequentTypeI4 structuredFareCalcPricingInfo {
            get {
                return this.structuredFareCalcPricingInfoField;
            }
            set {
                this.structuredFareCalcPricingInfoField = value;
            }
        }
        
        public FareCalculationCodeDetailsTypeI2 structuredFareCalcDetails {
            get {
                return this.structuredFareCalcDetailsField;
            }
            set {
                this.structuredFareCalcDetailsField = value;
            }
        }
        
        public FareRulesInformationTypeI2 structuredFareCalcRate {
            get {
                return this.structuredFareCalcRateField;
            }
            set {
                this.structuredFareCalcRateField = value;
            }
        }
        
        public PricingTicketingDetailsTypeI7 productInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
            }
        }
        
        public FareInformationTypeI10 structuredFareCalcFareDetails {
            get {
                return this.structuredFareCalcFareDetailsField;
            }
            set {
                this.structuredFareCalcFareDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ItemNumberIdentificationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ItemNumberIdentificationTypeI9 {
        
        private string numberField;
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Ticket_ProcessEDocReplyDocGroupFareElementsGroupFareComponentsGroupPricedFareComponentsGroupFareCouponGroup {
        
        private ReferenceTypeI6[] structuredFareCalcActionField;
        
        private IxteLixoductInformationTypeI_29340S structuredFareCalcLegField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("lastItemsDetails", IsNullable=false)]
        public ReferenceTypeI6[] structuredFareCalcAction {
            get {
                return this.structuredFareCalcActionField;
            }
            set {
                this.structuredFareCalcActionField = value;
            }
        }
        
        public IxteLixoductInformationTypeI_29340S structuredFareCalcLeg {
            get {
                return this.structuredFareCalcLegField;
            }
            set {
                this.structuredFareCalcLegField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ReferenceTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ReferenceTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ReferenceTypeI6 {
        
        private string numberOfItemsField;
        
        private string[] lastItemIdentifierField;
        
        public string numberOfItems {
            get {
                return this.numberOfItemsField;
            }
            set {
                this.numberOfItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lastItemIdentifier")]
        public string[] lastItemIdentifier {
            get {
                return this.lastItemIdentifierField;
            }
            set {
                this.lastItemIdentifierField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("FareCalculationCodeDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("FareCalculationCodeDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FareCalculationCodeDetailsTypeI2 {
        
        private string chargeCategoryField;
        
        private decimal amountField;
        
        private bool amountFieldSpecified;
        
        private string[] locationCodeField;
        
        private decimal rateField;
        
        private bool rateFieldSpecified;
        
        public string chargeCategory {
            get {
                return this.chargeCategoryField;
            }
            set {
                this.chargeCategoryField = value;
            }
        }
        
        public decimal amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("locationCode")]
        public string[] locationCode {
            get {
                return this.locationCodeField;
            }
            set {
                this.locationCodeField = value;
            }
        }
        
        public decimal rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateSpecified {
            get {
                return this.rateFieldSpecified;
            }
            set {
                this.rateFieldSpecified = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("FareRulesInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("FareRulesInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FareRulesInformationTypeI2 {
        
        private string tariffClassIdField;
        
        private CompanyIdentificationTypeI_83773C1 companyDetailsField;
        
        private string[] ruleSectionIdField;
        
        public string tariffClassId {
            get {
                return this.tariffClassIdField;
            }
            set {
                this.tariffClassIdField = value;
            }
        }
        
        public CompanyIdentificationTypeI_83773C1 companyDetails {
            get {
                return this.companyDetailsField;
            }
            set {
                this.companyDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ruleSectionId")]
        public string[] ruleSectionId {
            get {
                return this.ruleSectionIdField;
            }
            set {
                this.ruleSectionIdField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI_83773C", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("CompanyIdentificationTypeI_83773C", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class CompanyIdentificationTypeI_83773C1 {
        
        private string pricingSystemCodeField;
        
        public string pricingSystemCode {
            get {
                return this.pricingSystemCodeField;
            }
            set {
                this.pricingSystemCodeField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ConversionRateDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ConversionRateDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ConversionRateDetailsTypeI7 {
        
        private decimal pricingAmountField;
        
        private bool pricingAmountFieldSpecified;
        
        public decimal pricingAmount {
            get {
                return this.pricingAmountField;
            }
            set {
                this.pricingAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pricingAmountSpecified {
            get {
                return this.pricingAmountFieldSpecified;
            }
            set {
                this.pricingAmountFieldSpecified = value;
            }
        }
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Ticket_ProcessEDocReplyDocGroupReissuedFlownDetails {
        
        private StatusDetailsTypeI16[] refundStatusField;
        
        private IxteLixoductInformationTypeI_29340S[] refundLegField;
        
        private PricingTicketingDetailsTypeI7 productInfoField;
        
        private TicketNumberTypeI17 refundDocumentInfoField;
        
        private CouponInformationTypeI12[] couponInfoField;
        
        private PricingTicketingSubsequentTypeI4 refundPricingInfoField;

        private RoutingInformationTypeI7[] refundRoutingDetailsField;
        
        private AdditionalProductDetailsTypeI11 refundProductDetailsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("statusDetails", IsNullable=false)]
        public StatusDetailsTypeI16[] refundStatus {
            get {
                return this.refundStatusField;
            }
            set {
                this.refundStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("refundLeg")]
        public IxteLixoductInformationTypeI_29340S[] refundLeg {
            get {
                return this.refundLegField;
            }
            set {
                this.refundLegField = value;
            }
        }
        
        public PricingTicketingDetailsTypeI7 productInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
            }
        }
        
        public TicketNumberTypeI17 refundDocumentInfo {
            get {
                return this.refundDocumentInfoField;
            }
            set {
                this.refundDocumentInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("couponInfo")]
        public CouponInformationTypeI12[] couponInfo {
            get {
                return this.couponInfoField;
            }
            set {
                this.couponInfoField = value;
            }
        }
        
        public PricingTicketingSubsequentTypeI4 refundPricingInfo {
            get {
                return this.refundPricingInfoField;
            }
            set {
                this.refundPricingInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("refundRoutingDetails")]
        public RoutingInformationTypeI7[] refundRoutingDetails {
            get {
                return this.refundRoutingDetailsField;
            }
            set {
                this.refundRoutingDetailsField = value;
            }
        }
        
        public AdditionalProductDetailsTypeI11 refundProductDetails {
            get {
                return this.refundProductDetailsField;
            }
            set {
                this.refundProductDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("StatusDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class StatusDetailsTypeI16 {
        
        private string indicatorField;
        
        public string indicator {
            get {
                return this.indicatorField;
            }
            set {
                this.indicatorField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("RoutingInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("RoutingInformationTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class RoutingInformationTypeI7 {
        
        private ProductLocationDetailsTypeI7[] routingDetailsField;
        
        private object dummyNETField;
        
        [System.Xml.Serialization.XmlElementAttribute("routingDetails")]
        public ProductLocationDetailsTypeI7[] routingDetails {
            get {
                return this.routingDetailsField;
            }
            set {
                this.routingDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dummy.NET")]
        public object DummyNET {
            get {
                return this.dummyNETField;
            }
            set {
                this.dummyNETField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("ProductLocationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("ProductLocationDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ProductLocationDetailsTypeI7 {
        
        private string stationField;
        
        public string station {
            get {
                return this.stationField;
            }
            set {
                this.stationField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("AdditionalProductDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("AdditionalProductDetailsTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AdditionalProductDetailsTypeI11 {
        
        private AdditionalProductTypeI9 legDetailsField;
        
        public AdditionalProductTypeI9 legDetails {
            get {
                return this.legDetailsField;
            }
            set {
                this.legDetailsField = value;
            }
        }
    }
    [System.Xml.Serialization.XmlRootAttribute("AdditionalProductTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute("AdditionalProductTypeI", Namespace="http://xml.amadeus.com/TATRES_15_2_1A")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AdditionalProductTypeI9 {
        
        private string equipmentField;
        
        private string numberOfStopsField;
        
        public string equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfStops {
            get {
                return this.numberOfStopsField;
            }
            set {
                this.numberOfStopsField = value;
            }
        }
    }
}
