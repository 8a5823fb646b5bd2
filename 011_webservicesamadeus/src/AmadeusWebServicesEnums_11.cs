/*
 * Declares XmlSerializer enums for OTA2011A coverage text, cruise-profile identifiers, destination
 * levels and dynamic-package inclusion rules, plus the DistanceUnitListType copies for the two
 * service-list namespaces. Each member name is the exact XML text read and written, and underlying
 * values count from 0 in declaration order.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.amadeus {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum CoverageTextType {
        Supplement,
        Description,
        Limits,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum CruiseProfileTypeProfileTypeIdentifier {
        Modifiable,
        NotModifiable,
        Maximums,
        Mandatory,
    }

    /// <summary>
    /// Underlying values follow declaration order only (Continent 0, Region 7). Comparing them does
    /// not give a containment order, because Region comes after District.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum DestinationLevelType {
        Continent,
        Country,
        State,
        Area,
        SubArea,
        Resort,
        District,
        Region,
    }

    /// <summary>
    /// Copy for Travel_ServiceListRQ_v1. TypeName maps it to the unsuffixed schema name, and it has
    /// the same five members as every other DistanceUnitListType copy.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum DistanceUnitListType13 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DistanceUnitListType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum DistanceUnitListType14 {
        Feet,
        Kilometers,
        Meters,
        Miles,
        Other,
    }

    /// <summary>
    /// Included is value 0, so an uninitialized field means Included, not Optional or Required.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum DynamicPkgInclusionRule {
        Included,
        Optional,
        Required,
    }

}
