namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResGlobalInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DynamicPkgGlobalInfoType))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class ResCommonDetailType {
        
        public GuestCountType GuestCounts;
        
        public ResCommonDetailTypeTimeSpan TimeSpan;
        
        public ResGuestRPHsType ResGuestRPHs;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Membership", IsNullable=false)]
        public MembershipTypeMembership[] Memberships;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public CommentTypeComment1[] Comments;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SpecialRequest", IsNullable=false)]
        public SpecialRequestTypeSpecialRequest1[] SpecialRequests;
        
        public GuaranteeType Guarantee;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GuaranteePayment", IsNullable=false)]
        public RequiredPaymentsTypeGuaranteePayment[] DepositPayments;
        
        public CancelPenaltiesType CancelPenalties;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public FeeType1[] Fees;
        
        public TotalType1 Total;
    }
}
