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
    [XmlType(TypeName = "TaxExemptionNoticeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class TaxExemptionNoticeType4 : TrxProcessObjectBaseType4
    {
        /// <remarks/>
        [XmlElement("Query", typeof(TaxExemptionNoticeTypeQuery4))]
        [XmlElement("Results", typeof(TaxExemptionNoticeTypeResults4))]
        public object Item { get; set; }
    }
}
