using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/STL/v01")]
	public class FlightTimesScheduledArrival
	{
        [XmlAttribute]
        public bool IsChanged;

        [XmlIgnore]
        public bool IsChangedSpecified;	
        
        [XmlText]
        public DateTime Value;
	}

}
