using System;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SimpleSOAPClient.Logging;
using System.Xml.Serialization;
               
#pragma warning disable 1591

namespace webservices.sabre
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Get.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Get.MiscTransInfo", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public partial class GetMiscTransInfo {
        
        /// <remarks/>
        public LocationPOS DestCityCode;
        
        /// <remarks/>
        public string ZipCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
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

#pragma warning restore 1591
