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
    [XmlType(TypeName = "V172_PenaltyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [XmlInclude(typeof(OrderV172_PenaltyType7))]
    [XmlInclude(typeof(OfferV172_PenaltyType7))]
    [XmlInclude(typeof(PenaltyDetailType7))]
    [XmlRoot("V172_PenaltyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class V172_PenaltyType8
    {
        /// <remarks/>
        public V172_PenaltyTypeApplicableFeeRemarks7 ApplicableFeeRemarks;

        /// <remarks/>
        [XmlArrayItem("Detail", IsNullable = false)]
        public V172_PenaltyTypeDetail14[] Details;

        /// <remarks/>
        [XmlAttribute]
        public bool CancelFeeInd;

        /// <remarks/>
        [XmlIgnore]
        public bool CancelFeeIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool ChangeFeeInd;

        /// <remarks/>
        [XmlIgnore]
        public bool ChangeFeeIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool RefundableInd;

        /// <remarks/>
        [XmlIgnore]
        public bool RefundableIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool ReuseInd;

        /// <remarks/>
        [XmlIgnore]
        public bool ReuseIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool UpgradeFeeInd;

        /// <remarks/>
        [XmlIgnore]
        public bool UpgradeFeeIndSpecified;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string ObjectKey;

    }
}
