using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TSRNRQ_10_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/TSRNRQ_10_1_1A", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SalesReports_DisplayNetRemitReport
    {

        public SalesReports_DisplayNetRemitReportActionDetails actionDetails;

        public SalesReports_DisplayNetRemitReportAgentUserDetails agentUserDetails;

        public SalesReports_DisplayNetRemitReportCurrencyInfo currencyInfo;

        public SalesReports_DisplayNetRemitReportDateDetails dateDetails;

        public SalesReports_DisplayNetRemitReportAgencyDetails agencyDetails;

        public SalesReports_DisplayNetRemitReportRequestOption requestOption;

        public SalesReports_DisplayNetRemitReportSalesPeriodDetails salesPeriodDetails;

        [System.Xml.Serialization.XmlElementAttribute("transactionTypeCodeInfo")]
        public SalesReports_DisplayNetRemitReportTransactionTypeCodeInfo[] transactionTypeCodeInfo;

        [System.Xml.Serialization.XmlArrayItemAttribute("itemNumberDetails", IsNullable = false)]
        public SalesReports_DisplayNetRemitReportItemNumberDetails[] fromSequenceDocumentNumber;

        [System.Xml.Serialization.XmlArrayItemAttribute("statusInformation", IsNullable = false)]
        public SalesReports_DisplayNetRemitReportStatusInformation[] documentInfo;

        public SalesReports_DisplayNetRemitReportValidatingCarrierCode validatingCarrierCode;

        [System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable = false)]
        public SalesReports_DisplayNetRemitReportAttributeDetails[] attributeInfo;

        public SalesReports_DisplayNetRemitReportFormOfPaymentDetails formOfPaymentDetails;
    }
}
