using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Get.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Get.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class GetMiscTransInfo
    {

        /// <remarks/>
        public LocationPOS DestCityCode;

        /// <remarks/>
        public string ZipCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EffectiveDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;

        /// <remarks/>
        public string PnrLocator;

        /// <remarks/>
        public decimal NameRefNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameRefNumberSpecified;
    }
}
