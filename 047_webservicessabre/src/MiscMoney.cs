using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Misc.Money", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Misc.Money", Namespace = "http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable = true)]
    public partial class MiscMoney
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string amountText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

}
