namespace webservices.travelport
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BaseCreateReservationReq", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseCreateReservationReq", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseCreateWithFormOfPaymentReq3))]
    public partial class BaseCreateReservationReq3 : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute("LinkedUniversalRecord")]
        public LinkedUniversalRecord3[] LinkedUniversalRecord;

        [System.Xml.Serialization.XmlElementAttribute("BookingTraveler")]
        public BookingTraveler3[] BookingTraveler;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
        public ZENBEVIA3[] ZENBEVIA;

        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark")]
        public AccountingRemark3[] AccountingRemark;

        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark")]
        public GeneralRemark3[] GeneralRemark;

        [System.Xml.Serialization.XmlElementAttribute("XMLRemark")]
        public XMLRemark3[] XMLRemark;

        [System.Xml.Serialization.XmlElementAttribute("UnassociatedRemark")]
        public UnassociatedRemark3[] UnassociatedRemark;

        public Postscript3 Postscript;

        public PassiveInfo3 PassiveInfo;

        public ContinuityCheckOverride3 ContinuityCheckOverride;

        public AgencyContactInfo3 AgencyContactInfo;

        public CustomerID3 CustomerID;

        public FileFinishingInfo3 FileFinishingInfo;

        public CommissionRemark3 CommissionRemark;

        public ConsolidatorRemark3 ConsolidatorRemark;

        [System.Xml.Serialization.XmlElementAttribute("InvoiceRemark")]
        public InvoiceRemark3[] InvoiceRemark;

        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public SSR3[] SSR;

        public EmailNotification3 EmailNotification;

        public QueuePlace3 QueuePlace;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UniversalRecordLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Version;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BaseCreateWithFormOfPaymentReq", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseCreateWithFormOfPaymentReq", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = true)]
    public partial class BaseCreateWithFormOfPaymentReq3 : BaseCreateReservationReq3
    {
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment4[] FormOfPayment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BaseSearchReq", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseSearchReq", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = true)]
    public partial class BaseSearchReq3 : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute("NextResultReference")]
        public NextResultReference3[] NextResultReference;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BaseSearchRsp", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseSearchRsp", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = true)]
    public partial class BaseSearchRsp3 : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("NextResultReference")]
        public NextResultReference3[] NextResultReference;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "BaseRsp", Namespace = "http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("BaseRsp", Namespace = "http://www.travelport.com/schema/common_v37_0", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseSearchRsp3))]
    public partial class BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("ResponseMessage")]
        public ResponseMessage3[] ResponseMessage;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TraceId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionId;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ResponseTime;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommandHistory;
    }
}
