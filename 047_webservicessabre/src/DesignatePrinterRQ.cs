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
	[XmlTypeAttribute(TypeName="DescriptiveBillingInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[XmlRootAttribute("DescriptiveBillingInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class DescriptiveBillingInfoPNRB {
    	
    	public DescriptiveBillingInfoPNRBNameAssociation NameAssociation;
    	
    	public CardDetailsPNRB CardDetails;
    	
    	[XmlElementAttribute("Item")]
    	public ItemPNRB[] Item;
    	
    	[XmlAttributeAttribute()]
    	public string id;
    	
    	[XmlAttributeAttribute(DataType="integer")]
    	public string index;
    	
    	[XmlAttributeAttribute()]
    	public OperationTypePNRB op;
    	
    	[XmlIgnoreAttribute()]
    	public bool opSpecified;
    }

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	public class DescriptiveBillingInfoPNRBNameAssociation {
    	
    	public string AssociatedName;
	}

#if false // repeats: DescriptiveBillingInformationPNRB stands again in PNRReply.cs, where it is built
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName="DescriptiveBillingInformation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
	[XmlRootAttribute("DescriptiveBillingInformation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
	public class DescriptiveBillingInformationPNRB {
    	
    	[XmlElementAttribute("DescriptiveBillingInfo")]
    	public DescriptiveBillingInfoPNRB[] DescriptiveBillingInfo;
	}
#endif

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	[XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
	public class DesignatePrinterRQ {
    	
    	public DesignatePrinterRQPrinters Printers;
    	
    	public DesignatePrinterRQProfile Profile;
    	
    	[XmlAttributeAttribute()]
    	public bool ReturnHostCommand;
    	
    	[XmlIgnoreAttribute()]
    	public bool ReturnHostCommandSpecified;
    	
    	[XmlAttributeAttribute()]
    	public System.DateTime TimeStamp;
    	
    	[XmlIgnoreAttribute()]
    	public bool TimeStampSpecified;
    	
    	[XmlAttributeAttribute()]
    	public string Version;
    	    	    	    	    	
    	public DesignatePrinterRQ() {
    		    		    	this.Version = "2.0.2";
    	}
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrinters {
    	
    	public DesignatePrinterRQPrintersBagTag BagTag;
    	
    	public DesignatePrinterRQPrintersBoardingPass BoardingPass;
    	
    	public DesignatePrinterRQPrintersHardcopy Hardcopy;
    	
    	public DesignatePrinterRQPrintersInvoiceItinerary InvoiceItinerary;
    	
    	public DesignatePrinterRQPrintersListLabel ListLabel;
    	
    	public DesignatePrinterRQPrintersMiniItinerary MiniItinerary;
    	
    	public DesignatePrinterRQPrintersReport Report;
    	
    	public DesignatePrinterRQPrintersTicket Ticket;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersBagTag {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersBoardingPass {
    	
    	[XmlAttributeAttribute()]
    	public bool HostedCarrier;
    	
    	[XmlIgnoreAttribute()]
    	public bool HostedCarrierSpecified;
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersHardcopy {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public DesignatePrinterRQPrintersHardcopySpacing Spacing;
    	
    	[XmlIgnoreAttribute()]
    	public bool SpacingSpecified;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersInvoiceItinerary {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersListLabel {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersMiniItinerary {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersReport {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersTicket {
    	
    	public DesignatePrinterRQPrintersTicketMiniItinerary MiniItinerary;
    	
    	public DesignatePrinterRQPrintersTicketRemote Remote;
    	
    	[XmlAttributeAttribute()]
    	public string CountryCode;
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersTicketMiniItinerary {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQPrintersTicketRemote {
    	
    	[XmlAttributeAttribute()]
    	public string LNIATA;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	public class DesignatePrinterRQProfile {
    	
    	[XmlAttributeAttribute(DataType="integer")]
    	public string Number;
    	
    	[XmlAttributeAttribute()]
    	public bool Undesignate;
    	
    	[XmlIgnoreAttribute()]
    	public bool UndesignateSpecified;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
	[XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
	public class DesignatePrinterRS {
    	
    	[XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
    	public ApplicationResults ApplicationResults;
    	
    	[XmlAttributeAttribute()]
    	public string Version;
    	    	    	    	    	
    	public DesignatePrinterRS() {
		}
	}

	public class DesignatePrinterSoapBinding
	{
		public const string DesignatePrinterRQServiceName = "DesignatePrinterService";
		public const string DesignatePrinterRQSoapActionName = "DesignatePrinterLLSRQ";
		public string Url = @"https://webservices.platform.sabre.com/websvc";
		
		public DesignatePrinterRS DesignatePrinterRQ(SimpleSOAPClient.SoapClient client, DesignatePrinterRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state)
		{
		    var headers = new SimpleSOAPClient.Models.SoapHeader[] {messageHeader, security4};
		    var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request);
			requestEnvelope = requestEnvelope.WithHeaders(headers);
			var responseEnvelope = client.Send(Url, DesignatePrinterRQSoapActionName, requestEnvelope, logItem, state);
		    return responseEnvelope.Body<DesignatePrinterRS>();
		}
		
		public async System.Threading.Tasks.Task<DesignatePrinterRS> DesignatePrinterRQAsync(SimpleSOAPClient.SoapClient client, DesignatePrinterRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem, object state, System.Threading.CancellationToken ct)
		{
		    var headers = new SimpleSOAPClient.Models.SoapHeader[] {messageHeader, security4};
		    var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope.Prepare().Body(request);
			requestEnvelope = requestEnvelope.WithHeaders(headers);
			var responseEnvelope = await client.SendAsync(Url, DesignatePrinterRQSoapActionName, requestEnvelope, logItem, state, ct).ConfigureAwait(false);
		    return responseEnvelope.Body<DesignatePrinterRS>();
		}
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace="http://schemas.xmlsoap.org/soap/envelope/")]
	[XmlRootAttribute(Namespace="http://schemas.xmlsoap.org/soap/envelope/", IsNullable=true)]
	public class detail {
    	
    	[XmlAnyElementAttribute()]
    	public XmlElement[] Any;
    	
    	[XmlAnyAttributeAttribute()]
    	public XmlAttribute[] AnyAttr;
	}

} // webservices.sabre
