namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[System.Xml.Serialization.XmlRoot("Preference", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=false)]
public class Preference13
{
	public AirlinePreferences13 AirlinePreferences;

	public AlliancePreferences13 AlliancePreferences;

	public FarePreferences13 FarePreferences;

	public FlightPreferences13 FlightPreferences;

	public PricingMethodPreference13 PricingMethodPreference;

	public SegMaxTimePreferences13 SegMaxTimePreferences;

	public ServicePricingOnlyPreference13 ServicePricingOnlyPreference;

	public TransferPreferences13 TransferPreferences;
}
