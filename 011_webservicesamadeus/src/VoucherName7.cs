using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class VoucherName7
    {
        /// <remarks/>
        public VoucherNameSurname7 Surname;

        /// <remarks/>
        [XmlElement("Given")]
        public VoucherNameGiven7[] Given;

        /// <remarks/>
        public string Title;

        /// <remarks/>
        public object SurnameSuffix;

        /// <remarks/>
        [XmlElement("Middle")]
        public VoucherNameMiddle7[] Middle;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string ObjectMetaReferences;

    }
}
