namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TSRIRQ_11_1_1A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TSRIRQ_11_1_1A", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SalesReports_DisplayItemizedReport {
	
	/// <remarks/>
	public ActionDetailsTypeI6 actionDetails;
	
	/// <remarks/>
	public ItemNumberTypeI2 salesReportIdentification;
	
	/// <remarks/>
	public UserIdentificationType14 agentUserDetails;
	
	/// <remarks/>
	public AdditionalBusinessSourceInformationTypeI5 agencyDetails;
	
	/// <remarks/>
	public CurrenciesTypeU1 currency;
	
	/// <remarks/>
	public SelectionDetailsTypeI13 requestOption;
	
	/// <remarks/>
	public TransportIdentifierType14 validatingCarrierDetails;
	
	/// <remarks/>
	public StatusType14 salesIndicator;
}
