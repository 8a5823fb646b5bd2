using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using SimpleSOAPClient.Helpers;


namespace webservices.sabre
{
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
	[XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=false)]
	public class DetailRQ : _DetailRQ {
    	    	    	    	    	
    	public DetailRQ() {
		}
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
	[XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=false)]
	public class DetailRS : _DetailRS {
    	    	    	    	    	
    	public DetailRS() {
		}
	}

	public class DetailSoapBinding
	{
		public const string DetailRQServiceName = "TKT_AsrServices";
		public const string DetailRQSoapActionName = "OTA";
		public string Url = @"https://webservices.havail.sabre.com/websvc";
		
		public DetailRS DetailRQ(SimpleSOAPClient.SoapClient client, DetailRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
		{
		    var headers = new SimpleSOAPClient.Models.SoapHeader[] {messageHeader, security4};
		    var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request);
			requestEnvelope = requestEnvelope.WithHeaders(headers);
			var responseEnvelope = client.Send(Url, DetailRQSoapActionName, requestEnvelope, logItem, state);
		    return responseEnvelope.Body<DetailRS>();
		}
		
		public async System.Threading.Tasks.Task<DetailRS> DetailRQAsync(SimpleSOAPClient.SoapClient client, DetailRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
		{
		    var headers = new SimpleSOAPClient.Models.SoapHeader[] {messageHeader, security4};
		    var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request);
			requestEnvelope = requestEnvelope.WithHeaders(headers);
			var responseEnvelope = await client.SendAsync(Url, DetailRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
		    return responseEnvelope.Body<DetailRS>();
		}
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="Details.OrigDest", Namespace="http://services.sabre.com/sp/eab/v3_10")]
	public class DetailsOrigDest {
    	
    	public System.DateTime DateTime;
    	
    	[XmlIgnoreAttribute()]
    	public bool DateTimeSpecified;
    	
    	public ExtendedCityCode CityCode;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="Details.OrigDest", Namespace="http://services.sabre.com/sp/pd/v3_5")]
	public class DetailsOrigDest1 {
    	
    	public System.DateTime DateTime;
    	
    	[XmlIgnoreAttribute()]
    	public bool DateTimeSpecified;
    	
    	public ExtendedCityCode1 CityCode;
	}

#if false // repeats: DetailType1 stands again in OpenReservationCreateRQ.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="DetailType", Namespace="http://services.sabre.com/res/or/v1_14")]
	[XmlRootAttribute("DetailType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
	public class DetailType1 {
    	    	    	    	    	
    	[XmlAttributeAttribute()]
    	public string type;
    	
    	[XmlAttributeAttribute()]
    	public string code;
    	
    	[XmlAttributeAttribute()]
    	public string codeContext;
    	    	    	
    	public DetailType1() {
    	}
    }
#endif

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="DetailType", Namespace="http://services.sabre.com/res/or/v1_11")]
	[XmlRootAttribute("DetailType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
	public class DetailType3 {
    	    	    	    	    	
    	[XmlAttributeAttribute()]
    	public string type;
    	
    	[XmlAttributeAttribute()]
    	public string code;
    	
    	[XmlAttributeAttribute()]
    	public string codeContext;
    	    	    	
    	public DetailType3() {
    	}
    }
    
#if false // repeats: Diagnostic1 stands again in Services.TicketingDocument.50.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="Diagnostic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	[XmlRootAttribute("Diagnostic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
	public class Diagnostic1 {
    	    	    	    	    	
    	public string DataText;
    	
    	public DiagnosticDataXML1 DataXML;
    	
    	[XmlAttributeAttribute()]
    	public string type;
    	    	    	
    	public Diagnostic1() {
    	}
    }
#endif
    
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="Diagnostic", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
	[XmlRootAttribute("Diagnostic", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
	public class Diagnostic2 {
    	    	    	    	    	
    	public string DataText;
    	
    	public DiagnosticDataXML2 DataXML;
    	
    	[XmlAttributeAttribute()]
    	public string type;
    	    	    	
    	public Diagnostic2() {
    	}
    }

#if false // repeats: Diagnostic3 stands again in TP_Tax_Types.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="Diagnostic", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
	[XmlRootAttribute("Diagnostic", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
	public class Diagnostic3 {
    	    	    	    	    	
    	public string DataText;
    	
    	public DiagnosticDataXML3 DataXML;
    	
    	[XmlAttributeAttribute()]
    	public string type;
    	    	    	
    	public Diagnostic3() {
    	}
    }
#endif

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
	[XmlRootAttribute("Diagnostic", Namespace="http://webservices.sabre.com/sabreXML/2003/07", IsNullable=false)]
	public class Diagnostic4 {
    	
    	[XmlElementAttribute("ForceRouting")]
    	public DiagnosticForceRouting[] ForceRouting;
    	
    	public DiagnosticRequestedDiagnostic RequestedDiagnostic;
    	    	    	    	    	
    	public Diagnostic4() {
    	}
    }
    
#if false // repeats: DiagnosticDataXML1 stands again in Services.TicketingDocument.50.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
	public class DiagnosticDataXML1 {
    	
    	[XmlAnyElementAttribute()]
    	public XmlElement[] Any;
    	
    	[XmlAnyAttributeAttribute()]
    	public XmlAttribute[] AnyAttr;
	}
#endif

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
	public class DiagnosticDataXML2 {
    	
    	[XmlAnyElementAttribute()]
    	public XmlElement[] Any;
    	
    	[XmlAnyAttributeAttribute()]
    	public XmlAttribute[] AnyAttr;
	}

#if false // repeats: DiagnosticDataXML3 stands again in TP_Tax_Types.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
	public class DiagnosticDataXML3 {
    	
    	[XmlAnyElementAttribute()]
    	public XmlElement[] Any;
    	
    	[XmlAnyAttributeAttribute()]
    	public XmlAttribute[] AnyAttr;
	}
#endif
		
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
	public class DiagnosticForceRouting {
    	    	    	    	    	
    	[XmlAttributeAttribute()]
    	public string Value1;
    	
    	[XmlAttributeAttribute()]
    	public string Value2;
    	    	    	
    	public DiagnosticForceRouting() {
    	}
    }
    
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
	[XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07", IsNullable=false)]
	public class DiagnosticInfos {
    	
    	[XmlElementAttribute("DiagnosticInfo")]
    	public DiagnosticInfosDiagnosticInfo[] DiagnosticInfo;
    	
    	[XmlAttributeAttribute()]
    	public short Type;
    	    	    	    	    	
    	public DiagnosticInfos() {
    	}
    }
        
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
	public class DiagnosticInfosDiagnosticInfo {
    	    	    	    	    	
    	[XmlAttributeAttribute(DataType="integer")]
    	public string Line;
    	
    	[XmlAttributeAttribute()]
    	public string Message;
    	    	    	    	
    	public DiagnosticInfosDiagnosticInfo() {
    	}
    }
} // webservices.sabre
