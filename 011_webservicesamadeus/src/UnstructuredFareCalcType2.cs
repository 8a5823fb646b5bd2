using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "UnstructuredFareCalcType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("UnstructuredFareCalcType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class UnstructuredFareCalcType2
    {
        public CouponPurposeListType2 Purpose;

        [XmlIgnore]
        public bool PurposeSpecified;

        public string PricingCode;

        public string ReportingCode;

        public string Info;
    }
}
