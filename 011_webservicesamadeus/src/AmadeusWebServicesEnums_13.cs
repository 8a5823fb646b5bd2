/*
 * Declares the DistanceUnitListType enum for the Travel_OfferPriceRQ_v1 namespace and its numbered
 * copies for the other offer, order and seat message namespaces, plus the shorter
 * DistanceUnitNameType list for the OTA2010B and OTA2011A namespaces. Every DistanceUnitListType
 * copy has Feet, Kilometers, Meters, Miles and Other at values 0 to 4, so a value moved from one
 * namespace's model to another can be cast directly. The two DistanceUnitNameType enums use
 * different names and values and do not cast meaningfully to the list types.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace webservices.amadeus {
    /// <summary>
    /// The base copy carries no TypeName because its CLR name already matches the schema type name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum DistanceUnitListType {
        /// <summary>
        /// None of these members has an XmlEnumAttribute, so "Kilometers" and "Miles" are written
        /// in full, plural and capitalized; abbreviations in incoming XML fail to parse.
        /// </summary>
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OfferPriceRS_v1. TypeName restores the shared schema name, so its XML is the
    /// same as the request-side copy's.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum DistanceUnitListType1 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderCancelRQ_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum DistanceUnitListType2 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderCancelRS_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum DistanceUnitListType3 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderChangeRQ_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public enum DistanceUnitListType4 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderCreateRQ_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public enum DistanceUnitListType5 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderPayRQ_v1; a zero-initialized field here means Feet.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public enum DistanceUnitListType6 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderReshopRQ_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum DistanceUnitListType7 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderReshopRS_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum DistanceUnitListType8 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderRetrieveRQ_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public enum DistanceUnitListType9 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_OrderViewRS_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public enum DistanceUnitListType10 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_SeatAvailabilityRQ_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum DistanceUnitListType11 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Copy for Travel_SeatAvailabilityRS_v1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum DistanceUnitListType12 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Not interchangeable with DistanceUnitListType. A cast pairs values, so Mile (0) becomes Feet
    /// (0), and matching by name also fails because "Mile" is not "Miles".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum DistanceUnitNameType {
        /// <summary>
        /// Singular names are the wire text here: "Mile" and "Km", not "Miles" or "Kilometers".
        /// </summary>
        Mile,
        Km,
        Block,
    }

    /// <summary>
    /// The OTA2011A twin. TypeName keeps the schema name unsuffixed, and values cast one-to-one
    /// with DistanceUnitNameType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitNameType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum DistanceUnitNameType1 {
        Mile,
        Km,
        Block,
    }
}
