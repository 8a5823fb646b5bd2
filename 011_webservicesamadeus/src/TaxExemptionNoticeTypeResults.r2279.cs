namespace webservices.amadeus
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class TaxExemptionNoticeTypeResults4
    {
        /// <remarks/>
        [XmlElement("TaxExemption")]
        public TaxExemptionNoticeTypeResultsTaxExemption4[] TaxExemption { get; set; }

        /// <remarks/>
        [XmlAttribute]
        public bool ExemptionAppliedInd { get; set; }

        /// <remarks/>
        [XmlIgnore]
        public bool ExemptionAppliedIndSpecified { get; set; }
    }
}
