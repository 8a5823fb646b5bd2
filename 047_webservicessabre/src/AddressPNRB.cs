namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Address.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Address.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AddressPNRB
    {
        public string Name;

        public string NumberAndStreet;

        public string City;

        public string StateProvince;

        public string Country;

        public string PostCode;

        [System.Xml.Serialization.XmlArrayItemAttribute("AddressLine", IsNullable = false)]
        public AddressLinePNRB[] AddressLines;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AddressTypeACDPNRB type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
