using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum ClassesClassOfServiceStatus
    {

        /// <remarks/>
        A,

        /// <remarks/>
        L,

        /// <remarks/>
        C,

        /// <remarks/>
        R,

        /// <remarks/>
        S,

        /// <remarks/>
        [XmlEnumAttribute("0")]
        Item0,

        /// <remarks/>
        [XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [XmlEnumAttribute("4")]
        Item4,

        /// <remarks/>
        [XmlEnumAttribute("5")]
        Item5,

        /// <remarks/>
        [XmlEnumAttribute("6")]
        Item6,

        /// <remarks/>
        [XmlEnumAttribute("7")]
        Item7,

        /// <remarks/>
        [XmlEnumAttribute("8")]
        Item8,

        /// <remarks/>
        [XmlEnumAttribute("9")]
        Item9,

        /// <remarks/>
        [XmlEnumAttribute("")]
        Item,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
    public enum CardNumberCollectionCodeType
    {

        /// <remarks/>
        K,

        /// <remarks/>
        S,
        // the names below are used by callers in this tree
        PaymentCardDetailsProvidedInSecurePaymentStructure = 2,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum CouponPurposeListType
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum BeforeOrAfterListType
    {

        /// <remarks/>
        Before,

        /// <remarks/>
        After,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason4
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason5
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason6
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason7
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason8
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason9
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason1
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason10
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason11
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason12
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason13
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason14
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason15
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason16
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason17
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason18
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason19
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason2
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public enum BaggageDeterminingCarrierTypeBDC_Reason3
    {

        /// <remarks/>
        Regulatory,

        /// <remarks/>
        Deferral,

        /// <remarks/>
        Bilateral,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "BaggageCategoryListType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public enum BaggageCategoryListType6
    {

        /// <remarks/>
        CarryOn,

        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "BaggageCategoryListType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public enum BaggageCategoryListType7
    {

        /// <remarks/>
        CarryOn,

        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "BaggageCategoryListType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public enum BaggageCategoryListType8
    {

        /// <remarks/>
        CarryOn,

        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "BaggageCategoryListType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum BaggageCategoryListType9
    {

        /// <remarks/>
        CarryOn,

        /// <remarks/>
        Checked,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption4
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public enum BestPricingPreferencesTypeBestPricingOption5
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption6
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public enum BestPricingPreferencesTypeBestPricingOption7
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption8
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum BestPricingPreferencesTypeBestPricingOption9
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public enum BestPricingPreferencesTypeBestPricingOption1
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption10
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption11
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public enum BestPricingPreferencesTypeBestPricingOption12
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption13
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public enum BestPricingPreferencesTypeBestPricingOption14
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption15
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption16
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum BestPricingPreferencesTypeBestPricingOption17
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption18
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public enum BestPricingPreferencesTypeBestPricingOption19
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public enum BestPricingPreferencesTypeBestPricingOption2
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public enum BestPricingPreferencesTypeBestPricingOption3
    {

        /// <remarks/>
        Y,

        /// <remarks/>
        C,

        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public enum CouponPurposeListType4
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public enum CouponPurposeListType5
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public enum CouponPurposeListType6
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public enum CouponPurposeListType7
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public enum CouponPurposeListType8
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum CouponPurposeListType9
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public enum CouponPurposeListType1
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum CouponPurposeListType10
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum CouponPurposeListType11
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    public enum CouponPurposeListType12
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public enum CouponPurposeListType13
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public enum CouponPurposeListType14
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum CouponPurposeListType15
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum CouponPurposeListType16
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum CouponPurposeListType17
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public enum CouponPurposeListType18
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public enum CouponPurposeListType19
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public enum CouponPurposeListType2
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(TypeName = "CouponPurposeListType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public enum CouponPurposeListType3
    {

        /// <remarks/>
        Additional,

        /// <remarks/>
        Base,

        /// <remarks/>
        Net,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Sell,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum CouponTicketDocTypeReportingType
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public enum CouponTicketDocTypeReportingType1
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum CouponTicketDocTypeReportingType10
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum CouponTicketDocTypeReportingType11
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public enum CouponTicketDocTypeReportingType12
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public enum CouponTicketDocTypeReportingType13
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public enum CouponTicketDocTypeReportingType14
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum CouponTicketDocTypeReportingType15
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum CouponTicketDocTypeReportingType16
    {

        /// <remarks/>
        BSP,

        /// <remarks/>
        ARC,

        /// <remarks/>
        Airline,
    }
}
