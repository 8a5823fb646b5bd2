/*
 * Models one baggage disclosure for the XML serializer: an ID, a rule type code, an agreement ID,
 * three yes/no indicators, an optional BDC block and descriptions. DataListsType2 holds a list of
 * these under BaggageDisclosureList.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class BaggageDisclosureType2 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string BaggageDisclosureID;

    public BaggageDisclosureRuleTypeCodeType2 RuleTypeCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CommercialAgreementID;

    /// <summary>
    /// Each of the three bool indicators is paired with a Specified flag. Because false is also the
    /// default value, only the flag tells the serializer whether the element exists, so a
    /// DeferralInd of false is written only when DeferralIndSpecified is true.
    /// </summary>
    public bool DeferralInd;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DeferralIndSpecified;

    public bool FixedPrePaidInd;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FixedPrePaidIndSpecified;

    public bool CheckInChargesInd;

    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CheckInChargesIndSpecified;

    public BDC_Type2 BDC;

    /// <summary>
    /// Desc items are written as repeated Desc elements without a wrapper.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("Desc")]
    public DescType2[] Desc;
}
