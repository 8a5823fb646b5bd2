using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
    public class STL_SimpleTypes_AddressAndLocation
    {
        [System.Xml.Serialization.XmlElementAttribute("AddressType.ACD.PNRB")]
        public AddressTypeACDPNRB1 AddressTypeACDPNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressTypeACDPNRBSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AddressType.RD.PNRB")]
        public AddressTypeRDPNRB1 AddressTypeRDPNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressTypeRDPNRBSpecified;

        public CanadianProvinceCodeList CanadianProvinceCodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CanadianProvinceCodeListSpecified;

        public string CityCode;

        public CountryAlpha2CodeList CountryAlpha2CodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountryAlpha2CodeListSpecified;

        public CountryAlpha3CodeList CountryAlpha3CodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountryAlpha3CodeListSpecified;

        public CountryCodeList CountryCodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountryCodeListSpecified;

        public OfficeLocationType OfficeLocationType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfficeLocationTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute("PhoneLocationType.PNRB")]
        public PhoneLocationTypePNRB1 PhoneLocationTypePNRB;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneLocationTypePNRBSpecified;

        public USStateCodeList USStateCodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USStateCodeListSpecified;
    }
}
