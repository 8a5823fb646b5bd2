namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationInfo", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LocationInfo1 {

        public LodgingAddressType1 Address;

        public ContactType2 Contact;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Latitude;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Longitude;
    }
}
