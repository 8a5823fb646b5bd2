namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TSRSRR_11_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetails
    {
        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSalesReportIdentification salesReportIdentification;

        [System.Xml.Serialization.XmlElementAttribute("dateDetails")]
        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsDateDetails[] dateDetails;

        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsCurrencyInfo currencyInfo;

        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsAgencyDetails agencyDetails;

        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSalesPeriodDetails salesPeriodDetails;

        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsAgentDetails agentDetails;

        [System.Xml.Serialization.XmlElementAttribute("sectionGroup")]
        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSectionGroup[] sectionGroup;

        [System.Xml.Serialization.XmlElementAttribute("volumeDetails")]
        public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsVolumeDetails[] volumeDetails;
    }
}
