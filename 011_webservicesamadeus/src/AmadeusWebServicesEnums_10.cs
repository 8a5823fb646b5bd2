/*
 * Declares enums that XmlSerializer uses to read and write coded values in the order, offer-price,
 * seat-availability and service-list message namespaces, plus customer and day-of-week enums for
 * the OTA2010B and OTA2011A namespaces. Many enums repeat one member list under a numbered CLR
 * name, one copy per XML namespace. XmlTypeAttribute's TypeName gives each copy back the shared
 * schema type name, so the XML stays the same while C# gets distinct types. A member's name is its
 * literal wire text unless an XmlEnumAttribute supplies another string. Underlying values start at
 * 0 and follow declaration order, so copies with matching lists cast onto each other value for
 * value.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

[assembly: global::WebLogBase.NetCore.WebLogDataLibAssemblyAttribute()]
namespace webservices.amadeus {
    /// <summary>
    /// Maps CouponPurposeListType in the Travel_OrderCancelRQ_v1 namespace. The suffix 2 exists
    /// only because C# names must be unique across namespaces; TypeName keeps the XML type name
    /// unsuffixed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum CouponPurposeListType2 {
        /// <summary>
        /// None of these members has an XmlEnumAttribute, so the exact spelling and case of each
        /// name is the text written and expected in the XML; renaming a member changes the wire
        /// format.
        /// </summary>
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// Has the same five members in the same order as CouponPurposeListType2, so the underlying
    /// values match (Additional 0 through Sell 4) and a cast keeps the meaning; for example, Refund
    /// is 3 in both.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum CouponPurposeListType3 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// Being a separate CLR type, this Travel_OrderChangeRQ_v1 copy cannot take a value from
    /// another namespace's copy directly; that value must first be cast or parsed by name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum CouponPurposeListType4 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// Copy for Travel_OrderCreateRQ_v1, with the same member list and order as its siblings.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum CouponPurposeListType5 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// Copy for Travel_OrderPayRQ_v1. The default value of a zero-initialized field is Additional,
    /// because it is member 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum CouponPurposeListType6 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// Copy for Travel_OrderReshopRQ_v1; its wire strings match the other copies exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum CouponPurposeListType7 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// Copy for Travel_OrderReshopRS_v1, so it is the copy used when reading that namespace rather
    /// than the request-side copy.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum CouponPurposeListType8 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public enum CouponPurposeListType9 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// Copy for Travel_ServiceListRS_v1. Each copy is parsed on its own, so a member added to only
    /// one of them would make the casts between copies unreliable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponPurposeListType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum CouponPurposeListType14 {
        Additional,
        Base,
        Net,
        Refund,
        Sell,
    }

    /// <summary>
    /// AnonymousType=true without a TypeName means the values come from an inline, unnamed simple
    /// type in the Travel_OfferPriceRQ_v1 schema, not from a named schema type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum CouponTicketDocTypeReportingType {
        /// <summary>
        /// BSP and ARC go on the wire in exactly this upper case. XmlSerializer matches enum text
        /// case-sensitively, so "bsp" fails to deserialize.
        /// </summary>
        BSP,
        ARC,
        Airline,
    }

    /// <summary>
    /// Unlike the other reporting-type copies shown here, this Travel_OfferPriceRS_v1 copy has a
    /// fourth member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum CouponTicketDocTypeReportingType1 {
        BSP,
        ARC,
        Airline,
        /// <summary>
        /// The wire text contains a space, which no identifier can hold, so XmlEnumAttribute maps
        /// it. NotApplicable has value 3 and no sibling copy has a value 3, so a cast to one of
        /// those copies gives an undefined value that XmlSerializer refuses to write.
        /// </summary>
        [global::System.Xml.Serialization.XmlEnumAttribute("Not applicable")]
        NotApplicable,
    }

    /// <summary>
    /// Copy for Travel_OrderCancelRQ_v1, with three members, so values 0 to 2 cast onto the
    /// OfferPriceRS copy unchanged.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum CouponTicketDocTypeReportingType2 {
        BSP,
        ARC,
        Airline,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum CouponTicketDocTypeReportingType3 {
        BSP,
        ARC,
        Airline,
    }

    /// <summary>
    /// Copy for Travel_OrderReshopRQ_v1, identical in order to the other three-member copies.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum CouponTicketDocTypeReportingType4 {
        BSP,
        ARC,
        Airline,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum CouponTicketDocTypeReportingType5 {
        BSP,
        ARC,
        Airline,
    }

    /// <summary>
    /// Copy for Travel_SeatAvailabilityRQ_v1; its response-side counterpart follows.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum CouponTicketDocTypeReportingType6 {
        BSP,
        ARC,
        Airline,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum CouponTicketDocTypeReportingType7 {
        BSP,
        ARC,
        Airline,
    }

    /// <summary>
    /// Copy for Travel_ServiceListRQ_v1. A zero-initialized field holds BSP.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum CouponTicketDocTypeReportingType8 {
        BSP,
        ARC,
        Airline,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum CouponTicketDocTypeReportingType9 {
        BSP,
        ARC,
        Airline,
    }

    /// <summary>
    /// Needs no TypeName because its CLR name already equals the schema type name; the numbered
    /// siblings below need TypeName to map back to it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum CurAppCodeType {
        /// <summary>
        /// The members are in alphabetical order, and the underlying values follow that order
        /// (Actual 0, Requested 4), not any ranking of the codes.
        /// </summary>
        Actual,
        Conversion,
        Display,
        Other,
        Requested,
    }

    /// <summary>
    /// Copy for Travel_OfferPriceRS_v1; values cast one-to-one with CurAppCodeType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CurAppCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum CurAppCodeType1 {
        Actual,
        Conversion,
        Display,
        Other,
        Requested,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CurAppCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum CurAppCodeType2 {
        Actual,
        Conversion,
        Display,
        Other,
        Requested,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CurAppCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum CurAppCodeType3 {
        Actual,
        Conversion,
        Display,
        Other,
        Requested,
    }

    /// <summary>
    /// Copy for Travel_ServiceListRS_v1, with the same five members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CurAppCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum CurAppCodeType4 {
        Actual,
        Conversion,
        Display,
        Other,
        Requested,
    }

    /// <summary>
    /// An inline anonymous type in the OTA2010B namespace. Its OTA2011A twin below has an identical
    /// list and order.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum CustomerTypeMaritalStatus {
        Annulled,
        /// <summary>
        /// The wire value has a hyphen, so XmlEnumAttribute maps it. Writing Cohabitating emits the
        /// hyphenated text, and reading an unhyphenated "Cohabitating" throws.
        /// </summary>
        [global::System.Xml.Serialization.XmlEnumAttribute("Co-habitating")]
        Cohabitating,
        Divorced,
        Engaged,
        Married,
        Separated,
        Single,
        Widowed,
        /// <summary>
        /// Unknown is the last member (value 8), not member 0, so a field left at its default reads
        /// as Annulled rather than Unknown.
        /// </summary>
        Unknown,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum CustomerTypeMaritalStatus1 {
        Annulled,
        [global::System.Xml.Serialization.XmlEnumAttribute("Co-habitating")]
        Cohabitating,
        Divorced,
        Engaged,
        Married,
        Separated,
        Single,
        Widowed,
        Unknown,
    }

    /// <summary>
    /// Mon is 0 and Sun is 6, whereas System.DayOfWeek has Sunday as 0 and Monday as 1. Casting
    /// between them shifts the day; for example, (DayOfWeekType1)DayOfWeek.Monday gives Tue, so
    /// convert by name or with an offset.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DayOfWeekType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum DayOfWeekType1 {
        Mon,
        Tue,
        Wed,
        Thu,
        Fri,
        Sat,
        Sun,
    }

}
