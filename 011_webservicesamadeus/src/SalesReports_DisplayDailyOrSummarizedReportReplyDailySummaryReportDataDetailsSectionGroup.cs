namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TSRSRR_11_1_1A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSectionGroup {
	
	/// <remarks/>
	[System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable=false)]
	public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSectionGroupAttributeDetails[] sectionType;
	
	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("fopSectionGroup")]
	public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSectionGroupFopSectionGroup[] fopSectionGroup;
	
	/// <remarks/>
	public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSectionGroupDummy dummy;
	
	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("formOfPaymentGroup")]
	public SalesReports_DisplayDailyOrSummarizedReportReplyDailySummaryReportDataDetailsSectionGroupFormOfPaymentGroup[] formOfPaymentGroup;
}
