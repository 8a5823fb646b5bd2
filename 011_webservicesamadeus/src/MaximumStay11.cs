namespace webservices.amadeus
{
	using System.Xml.Serialization;

    [System.Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
	[System.Xml.Serialization.XmlRootAttribute("MaximumStay", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=false)]
	public class MaximumStay11
	{
		[System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(string), DataType="positiveInteger")]
		[System.Xml.Serialization.XmlElementAttribute("DayQuantity", typeof(MaximumStayDayQuantity11))]
		public object Item;
	}
}
