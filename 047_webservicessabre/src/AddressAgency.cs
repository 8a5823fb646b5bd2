using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Address.Agency", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Address.Agency", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class AddressAgency
    {

        /// <remarks/>
        public string AgencyName;

        /// <remarks/>
        public string StreetNmbr;

        /// <remarks/>
        public string CityName;

        /// <remarks/>
        public string PostalCode;

        /// <remarks/>
        public string StateCountyProv;

        /// <remarks/>
        public string CountryName;
    }
}
