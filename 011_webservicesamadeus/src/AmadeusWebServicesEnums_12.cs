/*
 * Declares XmlSerializer enums for OTA document gender and holder values, GDS identifiers on
 * donations, and seat-map deck codes. Codes that are not valid C# identifiers are written through
 * XmlEnumAttribute strings, while every other member is serialized under its own name.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace webservices.amadeus {
    /// <summary>
    /// The OTA2010B list, with three members.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum DocumentTypeGender {
        Male,
        Female,
        Unknown,
    }

    /// <summary>
    /// The OTA2011A list keeps the first three members at the same values (Male 0 to Unknown 2) and
    /// adds two more, so casting from DocumentTypeGender is lossless but the reverse is not.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum DocumentTypeGender1 {
        Male,
        Female,
        Unknown,
        /// <summary>
        /// Without an XmlEnumAttribute the underscore is part of the wire text: Male_NoShare (value
        /// 3) is written as "Male_NoShare".
        /// </summary>
        Male_NoShare,
        Female_NoShare,
    }

    /// <summary>
    /// Only two members, Infant 0 and HeadOfHousehold 1.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum DocumentTypeHolderType {
        Infant,
        HeadOfHousehold,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum DonationTypeGDS_ID {
        
        /// <summary>
        /// Identifiers cannot start with a digit, so the Item prefix exists only in C#; the
        /// attribute string alone is what the XML carries.
        /// </summary>
        [global::System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        /// <summary>
        /// Letter-only codes need no attribute; their names are used directly as the wire text.
        /// </summary>
        WE,
        WS,
        MF,
        ZZ,
    }

    /// <summary>
    /// The OTA2011A twin, with the same nine codes and order, so values cast one-to-one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum DonationTypeGDS_ID1 {
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        WE,
        WS,
        MF,
        ZZ,
    }

    /// <summary>
    /// Exists only in the Travel_SeatAvailabilityRS_v1 namespace; the default value 0 is Upper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum DeckCodeType {
        Upper,
        Main,
        Lower,
    }
}
