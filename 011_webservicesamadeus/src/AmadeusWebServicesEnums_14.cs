/*
 * Declares XmlSerializer enums for OTA2010B customer-loyalty preferences, password-hint parts and
 * address validation status, the OTA2010B day-of-week type, and the OTA2011A EMD_Type attribute
 * values. Each enum maps one inline or named schema type, and member names are the wire text
 * except where XmlEnumAttribute gives a hyphenated form.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace webservices.amadeus {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum CustomerTypeCustLoyaltyMemberPreferencesAwardsPreference {
        /// <summary>
        /// Points is 0, so an unset field means Points.
        /// </summary>
        Points,
        Miles,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum CustomerTypeCustLoyaltyMemberPreferencesOfferType {
        Partner,
        Loyalty,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum CustomerTypeCustLoyaltySecurityInfoPasswordHintHint {
        /// <summary>
        /// Question and Answer are two values of a single attribute, not two separate fields.
        /// </summary>
        Question,
        Answer,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum CustomerTypeAddressValidationStatus {
        /// <summary>
        /// NotChecked is the last member (value 2), so a default field reads as SystemValidated
        /// instead.
        /// </summary>
        SystemValidated,
        UserValidated,
        NotChecked,
    }

    /// <summary>
    /// Same Mon 0 to Sun 6 layout as DayOfWeekType1, so the two cast one-to-one, but both are
    /// offset from System.DayOfWeek, where Sunday is 0.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum DayOfWeekType {
        Mon,
        Tue,
        Wed,
        Thu,
        Fri,
        Sat,
        Sun,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum EMD_TypeEMD_Type {
        
        /// <summary>
        /// The hyphen cannot appear in an identifier, so EMDS serializes as "EMD-S", and the
        /// unhyphenated text is rejected when read.
        /// </summary>
        [global::System.Xml.Serialization.XmlEnumAttribute("EMD-S")]
        EMDS,
        
        [global::System.Xml.Serialization.XmlEnumAttribute("EMD-A")]
        EMDA,
    }
}
