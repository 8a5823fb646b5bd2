using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "TotalFareTransactionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("TotalFareTransactionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class TotalFareTransactionType2
    {
        public TotalFareTransactionTypeAmount2 Amount;

        public FareAmountType3 AmountType;

        [XmlIgnore]
        public bool AmountTypeSpecified;

        public CouponPurposeListType2 Purpose;

        [XmlIgnore]
        public bool PurposeSpecified;

        [XmlAttribute()]
        public decimal EquivRate;

        [XmlIgnore]
        public bool EquivRateSpecified;

        [XmlAttribute()]
        public string ReissueSeqNbr;
    }
}
