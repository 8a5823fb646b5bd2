namespace webservices.travelport {
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=true)]
    public class BookingBaseReq : BaseReq1 {
        
        private string sessionKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SessionKey {
            get {
                return this.sessionKeyField;
            }
            set {
                this.sessionKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=true)]
    public class BaseHotelDetailsReq : BaseReq1 {
        
        private HotelProperty hotelPropertyField;
        
        private HotelDetailsModifiers hotelDetailsModifiersField;
        
        private PointOfSale1 pointOfSaleField;
        
        /// <remarks/>
        public HotelProperty HotelProperty {
            get {
                return this.hotelPropertyField;
            }
            set {
                this.hotelPropertyField = value;
            }
        }
        
        /// <remarks/>
        public HotelDetailsModifiers HotelDetailsModifiers {
            get {
                return this.hotelDetailsModifiersField;
            }
            set {
                this.hotelDetailsModifiersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PointOfSale1 PointOfSale {
            get {
                return this.pointOfSaleField;
            }
            set {
                this.pointOfSaleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelProperty {
        
        private string[] propertyAddressField;
        
        private PhoneNumber1[] phoneNumberField;
        
        private CoordinateLocation1 coordinateLocationField;
        
        private Distance1 distanceField;
        
        private HotelRating[] hotelRatingField;
        
        private Amenity[] amenitiesField;
        
        private string[] marketingMessageField;
        
        private string hotelChainField;
        
        private string hotelCodeField;
        
        private string hotelLocationField;
        
        private string nameField;
        
        private string vendorLocationKeyField;

        private string hotelTransportationField;
        
        private typeReserveRequirement reserveRequirementField;

        private bool reserveRequirementFieldSpecified;
        
        private string participationLevelField;
        
        private typeHotelAvailability availabilityField;

        private bool availabilityFieldSpecified;
        
        private string keyField;
        
        private bool preferredOptionField;

        private bool preferredOptionFieldSpecified;
        
        private bool moreRatesField;

        private bool moreRatesFieldSpecified;
        
        private string moreRatesTokenField;
        
        private typeNetTransCommission netTransCommissionIndField;

        private bool netTransCommissionIndFieldSpecified;
        
        private string numOfRatePlansField;
        
        private string hotelRateDetailRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Address", IsNullable=false)]
        public string[] PropertyAddress {
            get {
                return this.propertyAddressField;
            }
            set {
                this.propertyAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PhoneNumber1[] PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CoordinateLocation1 CoordinateLocation {
            get {
                return this.coordinateLocationField;
            }
            set {
                this.coordinateLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public Distance1 Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotelRating")]
        public HotelRating[] HotelRating {
            get {
                return this.hotelRatingField;
            }
            set {
                this.hotelRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Amenity", IsNullable=false)]
        public Amenity[] Amenities {
            get {
                return this.amenitiesField;
            }
            set {
                this.amenitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] MarketingMessage {
            get {
                return this.marketingMessageField;
            }
            set {
                this.marketingMessageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelChain {
            get {
                return this.hotelChainField;
            }
            set {
                this.hotelChainField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode {
            get {
                return this.hotelCodeField;
            }
            set {
                this.hotelCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelLocation {
            get {
                return this.hotelLocationField;
            }
            set {
                this.hotelLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocationKey {
            get {
                return this.vendorLocationKeyField;
            }
            set {
                this.vendorLocationKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string HotelTransportation {
            get {
                return this.hotelTransportationField;
            }
            set {
                this.hotelTransportationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeReserveRequirement ReserveRequirement {
            get {
                return this.reserveRequirementField;
            }
            set {
                this.reserveRequirementField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReserveRequirementSpecified {
            get {
                return this.reserveRequirementFieldSpecified;
            }
            set {
                this.reserveRequirementFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParticipationLevel {
            get {
                return this.participationLevelField;
            }
            set {
                this.participationLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeHotelAvailability Availability {
            get {
                return this.availabilityField;
            }
            set {
                this.availabilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailabilitySpecified {
            get {
                return this.availabilityFieldSpecified;
            }
            set {
                this.availabilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PreferredOption {
            get {
                return this.preferredOptionField;
            }
            set {
                this.preferredOptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreferredOptionSpecified {
            get {
                return this.preferredOptionFieldSpecified;
            }
            set {
                this.preferredOptionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MoreRates {
            get {
                return this.moreRatesField;
            }
            set {
                this.moreRatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MoreRatesSpecified {
            get {
                return this.moreRatesFieldSpecified;
            }
            set {
                this.moreRatesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MoreRatesToken {
            get {
                return this.moreRatesTokenField;
            }
            set {
                this.moreRatesTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeNetTransCommission NetTransCommissionInd {
            get {
                return this.netTransCommissionIndField;
            }
            set {
                this.netTransCommissionIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetTransCommissionIndSpecified {
            get {
                return this.netTransCommissionIndFieldSpecified;
            }
            set {
                this.netTransCommissionIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumOfRatePlans {
            get {
                return this.numOfRatePlansField;
            }
            set {
                this.numOfRatePlansField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelRateDetailRef {
            get {
                return this.hotelRateDetailRefField;
            }
            set {
                this.hotelRateDetailRefField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelRating {
        
        private object[] itemsField;
        
        private string ratingProviderField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Rating", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("RatingRange", typeof(RatingRange))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RatingProvider {
            get {
                return this.ratingProviderField;
            }
            set {
                this.ratingProviderField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class RatingRange {
        
        private string minimumRatingField;
        
        private string maximumRatingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string MinimumRating {
            get {
                return this.minimumRatingField;
            }
            set {
                this.minimumRatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string MaximumRating {
            get {
                return this.maximumRatingField;
            }
            set {
                this.maximumRatingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class Amenity {
        
        private string codeField;
        
        private string amenityTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AmenityType {
            get {
                return this.amenityTypeField;
            }
            set {
                this.amenityTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelDetailsModifiers {
        
        private PermittedProviders permittedProvidersField;
        
        private LoyaltyCard1[] loyaltyCardField;
        
        private CorporateDiscountID1[] corporateDiscountIDField;
        
        private HotelStay hotelStayField;
        
        private NumberOfChildren numberOfChildrenField;
        
        private HotelBedding[] hotelBeddingField;
        
        private string[] rateCategoryField;
        
        private typeGuestRoomInformation[] bookingGuestInformationField;
        
        private int numberOfAdultsField;

        private bool numberOfAdultsFieldSpecified;
        
        private typeRateRuleDetail rateRuleDetailField;
        
        private int numberOfRoomsField;
        
        private string keyField;
        
        private string preferredCurrencyField;
        
        private int totalOccupantsField;

        private bool totalOccupantsFieldSpecified;
        
        private bool processAllNegoRatesIndField;
        
        private string maxWaitField;
        
        public HotelDetailsModifiers() {
            this.rateRuleDetailField = typeRateRuleDetail.None;
            this.numberOfRoomsField = 1;
            this.processAllNegoRatesIndField = false;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public PermittedProviders PermittedProviders {
            get {
                return this.permittedProvidersField;
            }
            set {
                this.permittedProvidersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public LoyaltyCard1[] LoyaltyCard {
            get {
                return this.loyaltyCardField;
            }
            set {
                this.loyaltyCardField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorporateDiscountID", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CorporateDiscountID1[] CorporateDiscountID {
            get {
                return this.corporateDiscountIDField;
            }
            set {
                this.corporateDiscountIDField = value;
            }
        }
        
        /// <remarks/>
        public HotelStay HotelStay {
            get {
                return this.hotelStayField;
            }
            set {
                this.hotelStayField = value;
            }
        }
        
        /// <remarks/>
        public NumberOfChildren NumberOfChildren {
            get {
                return this.numberOfChildrenField;
            }
            set {
                this.numberOfChildrenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotelBedding")]
        public HotelBedding[] HotelBedding {
            get {
                return this.hotelBeddingField;
            }
            set {
                this.hotelBeddingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateCategory", DataType="positiveInteger")]
        public string[] RateCategory {
            get {
                return this.rateCategoryField;
            }
            set {
                this.rateCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Room", IsNullable=false)]
        public typeGuestRoomInformation[] BookingGuestInformation {
            get {
                return this.bookingGuestInformationField;
            }
            set {
                this.bookingGuestInformationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfAdults {
            get {
                return this.numberOfAdultsField;
            }
            set {
                this.numberOfAdultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfAdultsSpecified {
            get {
                return this.numberOfAdultsFieldSpecified;
            }
            set {
                this.numberOfAdultsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeRateRuleDetail.None)]
        public typeRateRuleDetail RateRuleDetail {
            get {
                return this.rateRuleDetailField;
            }
            set {
                this.rateRuleDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int NumberOfRooms {
            get {
                return this.numberOfRoomsField;
            }
            set {
                this.numberOfRoomsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferredCurrency {
            get {
                return this.preferredCurrencyField;
            }
            set {
                this.preferredCurrencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TotalOccupants {
            get {
                return this.totalOccupantsField;
            }
            set {
                this.totalOccupantsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalOccupantsSpecified {
            get {
                return this.totalOccupantsFieldSpecified;
            }
            set {
                this.totalOccupantsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ProcessAllNegoRatesInd {
            get {
                return this.processAllNegoRatesIndField;
            }
            set {
                this.processAllNegoRatesIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string MaxWait {
            get {
                return this.maxWaitField;
            }
            set {
                this.maxWaitField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class PermittedProviders {
        
        private Provider1 providerField;
        
        /// <remarks/>
        public Provider1 Provider {
            get {
                return this.providerField;
            }
            set {
                this.providerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelStay {
        
        private System.DateTime checkinDateField;
        
        private System.DateTime checkoutDateField;
        
        private string keyField;
        
        private string hotelRateDetailRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CheckinDate {
            get {
                return this.checkinDateField;
            }
            set {
                this.checkinDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CheckoutDate {
            get {
                return this.checkoutDateField;
            }
            set {
                this.checkoutDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelRateDetailRef {
            get {
                return this.hotelRateDetailRefField;
            }
            set {
                this.hotelRateDetailRefField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class NumberOfChildren {
        
        private int[] ageField;
        
        private int countField;
        
        private string amountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Age")]
        public int[] Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelBedding {
        
        private string typeField;
        
        private int numberOfBedsField;

        private bool numberOfBedsFieldSpecified;
        
        private string amountField;
        
        private string contentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfBeds {
            get {
                return this.numberOfBedsField;
            }
            set {
                this.numberOfBedsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfBedsSpecified {
            get {
                return this.numberOfBedsFieldSpecified;
            }
            set {
                this.numberOfBedsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=true)]
    public class typeGuestRoomInformation {
        
        private string adultsField;
        
        private BookingTravelerRef1[] bookingTravelerRefField;
        
        private typeGuestRoomInformationChild[] childField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string Adults {
            get {
                return this.adultsField;
            }
            set {
                this.adultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTravelerRef1[] BookingTravelerRef {
            get {
                return this.bookingTravelerRefField;
            }
            set {
                this.bookingTravelerRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public typeGuestRoomInformationChild[] Child {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class typeGuestRoomInformationChild : typeGuestChildInformation {
        
        private BookingTravelerRef1 bookingTravelerRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTravelerRef1 BookingTravelerRef {
            get {
                return this.bookingTravelerRefField;
            }
            set {
                this.bookingTravelerRefField = value;
            }
        }
    }
}
