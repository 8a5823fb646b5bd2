using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PersonName.OTA", Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("PersonName.OTA", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class PersonNameOTA
    {
        public PersonNameOTA()
        {
            this.ShareSyncInd = ShareIndicator.Inherit;
            this.ShareMarketInd = ShareIndicator.Inherit;
        }

        [System.Xml.Serialization.XmlElementAttribute("NamePrefix")]
        public string[] NamePrefix;

        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public string[] GivenName;

        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public string[] MiddleName;

        public string SurnamePrefix;

        public string Surname;

        [System.Xml.Serialization.XmlElementAttribute("NameSuffix")]
        public string[] NameSuffix;

        [System.Xml.Serialization.XmlElementAttribute("NameTitle")]
        public string[] NameTitle;

        public string NameReference;

        [System.ComponentModel.DefaultValueAttribute(ShareIndicator.Inherit)]
        public ShareIndicator ShareSyncInd;

        [System.ComponentModel.DefaultValueAttribute(ShareIndicator.Inherit)]
        public ShareIndicator ShareMarketInd;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string travelerRefNumber;
    }
}
