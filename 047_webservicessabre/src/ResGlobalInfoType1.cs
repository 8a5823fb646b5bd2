namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ResGlobalInfoType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class ResGlobalInfoType1 {
        
        public BookingInfoRefType1 BookingInfo;

        public HotelInfoType1 HotelInfo;

        public ResGlobalInfoTypeStayDateRange1 StayDateRange;

        public TotalCharges1 Total;

        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDetail", IsNullable=false)]
        public AdditionalDetailType1[] AdditionalDetails;

        public FeesType3 Fees;

        public LodgingTaxesType1 Taxes;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public CancelPenalty1[] CancelPenalties;

        public GuaranteeType2 Guarantee;

        public CommissionType3 Commission;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Discount1[] Discounts;
    }
}
