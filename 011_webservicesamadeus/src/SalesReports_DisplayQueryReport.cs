namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TSRQRQ_10_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TSRQRQ_10_1_1A", IsNullable=false)]
    public partial class SalesReports_DisplayQueryReport
    {

        /// <remarks/>
        public SalesReports_DisplayQueryReportActionDetails actionDetails;

        /// <remarks/>
        public SalesReports_DisplayQueryReportAgencyDetails agencyDetails;

        /// <remarks/>
        public SalesReports_DisplayQueryReportRequestOption requestOption;

        /// <remarks/>
        public SalesReports_DisplayQueryReportSalesPeriodDetails salesPeriodDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("transactionData")]
        public SalesReports_DisplayQueryReportTransactionData[] transactionData;
    }
}
