using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _AccountingVariance
    {

        public CodeOverShortCode OverOrShort;

        public string OverShortRemark;

        public _AccountingVarianceOverShortAmount OverShortAmount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public partial class _AccountingVarianceOverShortAmount : MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fopCode;
    }
}
