/*
 * Gathers the shared lists for the XML serializer: baggage, contact, content source, fare, media,
 * origin/destination, journey, Pax, segment, price class, seat and service definition collections,
 * plus instructions and terms. Most lists are written as a wrapper element named after the field,
 * with one child element per array item. This differs from the unwrapped arrays used inside the
 * item types.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("DataListsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class DataListsType2 {
    /// <summary>
    /// XmlArrayItem makes BaggageAllowanceList a wrapper element with one BaggageAllowance child
    /// per item. Because IsNullable is false, a null item writes no child rather than a nil
    /// element.
    /// </summary>
    [global::System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
    public BaggageAllowanceType3[] BaggageAllowanceList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable=false)]
    public BaggageDisclosureType2[] BaggageDisclosureList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable=false)]
    public ContactInfoType4[] ContactInfoList;

    /// <summary>
    /// Here the wrapper takes the field name ContentSource, and each child is also named
    /// ContentSource.
    /// </summary>
    [global::System.Xml.Serialization.XmlArrayItemAttribute("ContentSource", IsNullable=false)]
    public ListOfContentSourceTypeContentSource4[] ContentSource;

    /// <summary>
    /// The wrapper is FareList while each child is FareGroup, so the XML names differ from the C#
    /// element type name.
    /// </summary>
    [global::System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
    public FareListFareGroup4[] FareList;

    /// <summary>
    /// InstructionsList and TermsList are single objects, so their own types decide the inner
    /// layout rather than an item attribute.
    /// </summary>
    public InstructionsList4 InstructionsList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("Media", IsNullable=false)]
    public MediaType2[] MediaList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable=false)]
    public OriginDestType2[] OriginDestList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable=false)]
    public PaxJourneyType2[] PaxJourneyList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
    public PaxType2[] PaxList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable=false)]
    public PaxSegmentType2[] PaxSegmentList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable=false)]
    public PriceClassType2[] PriceClassList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable=false)]
    public SeatProfileType2[] SeatProfileList;

    [global::System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable=false)]
    public ServiceDefinitionType2[] ServiceDefinitionList;

    public ListOfOfferTermsType4 TermsList;
}
