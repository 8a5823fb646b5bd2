namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DutyTaxFeeDetailsType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DutyTaxFeeDetailsType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class DutyTaxFeeDetailsType4 : IDutyTaxFeeDetails
    {
        public string taxQualifier;

        string IDutyTaxFeeDetails.taxQualifier { get { return this.taxQualifier; } }
    }
}
