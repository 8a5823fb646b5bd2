/*
 * Carries a BDC block for the XML serializer: carrier code and name, a bag rule code, an analysis
 * result code and a reason text.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class BDC_Type2 {
    public string CarrierDesigCode;

    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string CarrierName;

    public BagRuleCodeType2 BagRuleCode;

    /// <summary>
    /// The serializer writes BagRuleCode only when this flag is true, and sets the flag when the
    /// element is read, so set both together or the value is dropped on output.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BagRuleCodeSpecified;

    public string BDCAnalysisResultCode;

    public string BDCReasonText;
}
