namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LodgingAddressType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class LodgingAddressType1 {

        public string AddressLine1;

        public string AddressLine2;

        public string AddressLine3;

        public CityCodeType1 CityName;

        public StateProv1 StateProv;

        public string PostalCode;

        public CountryName1 CountryName;
    }
}
