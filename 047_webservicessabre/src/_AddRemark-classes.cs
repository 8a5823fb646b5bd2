using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ebxml.org/namespaces/messageHeader")]
    [XmlRootAttribute(Namespace="http://www.ebxml.org/namespaces/messageHeader", IsNullable=false)]
    public class AckRequested
    {
        
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        [XmlAttributeAttribute(Form=XmlSchemaForm.Qualified, DataType="ID")]
        public string id;

        [XmlAttributeAttribute(Form=XmlSchemaForm.Qualified)]
        public string version;

        [XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;

        [XmlAttributeAttribute(Form=XmlSchemaForm.Qualified, Namespace="http://schemas.xmlsoap.org/soap/envelope/", DataType="anyURI")]
        public string actor;

        [XmlAttributeAttribute(Form=XmlSchemaForm.Qualified)]
        public bool signed;

        public AckRequested()
        {
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="Action.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("Action.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ActionPNRB
    {
        
        public string RuleSet;
        
        public string Rule;
        
        public string TargetMethod;
        
        public string Target;
        
        public string ActionOwner;
        
        public string ActionPrimeHost;
        
        public System.Xml.XmlElement TripActionData;
        
        [XmlAttributeAttribute()]
        public string id;
        
        [XmlAttributeAttribute()]
        public string externalRecordId;
        
        [XmlAttributeAttribute()]
        public System.DateTime ActionDue;
        
        [XmlIgnoreAttribute()]
        public bool ActionDueSpecified;
        
        [XmlAttributeAttribute()]
        public System.DateTime ActionDone;
        
        [XmlIgnoreAttribute()]
        public bool ActionDoneSpecified;
        
        [XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        [XmlIgnoreAttribute()]
        public bool opSpecified;

        public ActionPNRB()
        {
        }
    }

#if false // repeats: ActionsPNRB stands again in PNRCreateReservationRQ.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="Actions.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("Actions.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ActionsPNRB
    {
        
        [XmlElementAttribute("Action")]
        public ActionPNRB[] Action;

        public ActionsPNRB()
        {
        }
    }
#endif

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://services.sabre.com/merch/products/v03")]
    [XmlRootAttribute(Namespace="http://services.sabre.com/merch/products/v03", IsNullable=true)]
    public class AdditionalAncillaryData
    {
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int Quantity;
        
        [XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AncillaryRules AncillaryRules;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string SectorPortionInd;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Origin;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string Destination;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public BaggageDetailsOC BaggageData;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public BaggageAllowanceOC BaggageAllowance;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int SequenceNumber;
        
        [XmlIgnoreAttribute()]
        public bool SequenceNumberSpecified;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string PassengerType;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public DateAndTimeDetails DateAndTimeDetails;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public AncillaryFee AncillaryFee;
        
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("MessageFreeText", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] TextTableInformation;
        
        [XmlElementAttribute("SegmentReference", Form=XmlSchemaForm.Unqualified)]
        public SegmentReference1[] SegmentReference;
        
        [XmlElementAttribute("PassengerReference", Form=XmlSchemaForm.Unqualified)]
        public PassengerReference[] PassengerReference;

        [XmlElementAttribute("AirExtraInventory", Form=XmlSchemaForm.Unqualified)]
        public AdditionalAncillaryDataAirExtraInventory[] AirExtraInventory;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string AirExtraStatus;
        
        [XmlElementAttribute("SeatDetails", Form=XmlSchemaForm.Unqualified)]
        public SeatDetails[] SeatDetails;
        
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("PADIS_CodeTableInfo", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArrayItemAttribute("Characteristic", Form=XmlSchemaForm.Unqualified, IsNullable=false, NestingLevel=1)]
        public SeatCharacteristicsCharacteristic[][] PADIS_SeatProcessing;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public bool FirstDisclosureOccurrence;
        
        [XmlIgnoreAttribute()]
        public bool FirstDisclosureOccurrenceSpecified;
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public bool SecondDisclosureOccurrence;
        
        [XmlIgnoreAttribute()]
        public bool SecondDisclosureOccurrenceSpecified;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="IDREFS")]
        public string LinkedAE;

        public AdditionalAncillaryData()
        {
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/merch/products/v03")]
    public class AdditionalAncillaryDataAirExtraInventory
    {
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public int Count;
        
        [XmlIgnoreAttribute()]
        public bool CountSpecified;
        
        [XmlAttributeAttribute(DataType="ID")]
        public string segmentRef;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [XmlRootAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10", IsNullable=false)]
    public class AdditionalContent : AdditionalContentType
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [XmlRootAttribute("AdditionalContent", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    public class AdditionalContent1 : AdditionalContentType1
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [XmlRootAttribute("AdditionalContent", Namespace="http://services.sabre.com/sp/pd/v3_5", IsNullable=false)]
    public class AdditionalContent2 : AdditionalContentType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [XmlRootAttribute("AdditionalContent", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=false)]
    public class AdditionalContent3 : AdditionalContentType3
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class AdditionalContentType
    {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool persist;
        
        [XmlAttributeAttribute()]
        public string name;

        public AdditionalContentType()
        {
            this.persist = false;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AdditionalContentType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [XmlRootAttribute("AdditionalContentType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class AdditionalContentType1
    {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool persist;
        
        [XmlAttributeAttribute()]
        public string name;

        public AdditionalContentType1()
        {
            this.persist = false;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AdditionalContentType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class AdditionalContentType2
    {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool persist;
        
        [XmlAttributeAttribute()]
        public string name;

        public AdditionalContentType2()
        {
            this.persist = false;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AdditionalContentType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [XmlRootAttribute("AdditionalContentType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class AdditionalContentType3
    {
        [XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool persist;
        
        [XmlAttributeAttribute()]
        public string name;

        public AdditionalContentType3()
        {
            this.persist = false;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public class AdditionalDetailType
    {
        
        [XmlElementAttribute("Text")]
        public string[] Text;

        [XmlAttributeAttribute()]
        public int Code;
        
        [XmlIgnoreAttribute()]
        public bool CodeSpecified;
        
        [XmlAttributeAttribute()]
        public decimal Amount;
        
        [XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [XmlAttributeAttribute()]
        public int GuestCount;
        
        [XmlIgnoreAttribute()]
        public bool GuestCountSpecified;
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime StartDate;
        
        [XmlIgnoreAttribute()]
        public bool StartDateSpecified;
        
        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime EndDate;
        
        [XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        
        [XmlAttributeAttribute()]
        public int NumberOfNights;
        
        [XmlIgnoreAttribute()]
        public bool NumberOfNightsSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public class AddRemarkRQ
    {
        
        public AddRemarkRQRemarkInfo RemarkInfo;
        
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

        public AddRemarkRQ()
        {
            this.Version = "2.1.1";
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class AddRemarkRQRemarkInfo
    {
        
        [XmlElementAttribute("FileNameQueuePlace")]
        public AddRemarkRQRemarkInfoFileNameQueuePlace[] FileNameQueuePlace;
        
        public AddRemarkRQRemarkInfoFOP_Remark FOP_Remark;
        
        public AddRemarkRQRemarkInfoFutureQueuePlaceRemark FutureQueuePlaceRemark;
        
        [XmlElementAttribute("Remark")]
        public AddRemarkRQRemarkInfoRemark[] Remark;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class AddRemarkRQRemarkInfoFileNameQueuePlace
    {
        
        [XmlAttributeAttribute()]
        public string PrefatoryInstructionCode;
        
        [XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [XmlAttributeAttribute()]
        public string QueueIdentifier;
        
        [XmlAttributeAttribute()]
        public string Text;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class AddRemarkRQRemarkInfoFOP_Remark
    {
        
        public AddRemarkRQRemarkInfoFOP_RemarkCC_Info CC_Info;
        
        [XmlAttributeAttribute()]
        public string Type;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class AddRemarkRQRemarkInfoFOP_RemarkCC_Info
    {
        
        public AddRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard PaymentCard;
        
        [XmlAttributeAttribute()]
        public bool Suppress;
        
        [XmlIgnoreAttribute()]
        public bool SuppressSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class AddRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard
    {
        
        [XmlAttributeAttribute()]
        public string AirlineCode;
        
        [XmlAttributeAttribute()]
        public string CardSecurityCode;
        
        [XmlAttributeAttribute()]
        public string Code;
        
        [XmlAttributeAttribute(DataType="gYearMonth")]
        public string ExpireDate;
        
        [XmlAttributeAttribute()]
        public string ExtendedPayment;
        
        [XmlAttributeAttribute()]
        public string ManualApprovalCode;
        
        [XmlAttributeAttribute()]
        public string Number;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool SuppressApprovalCode;

        public AddRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard()
        {
            this.SuppressApprovalCode = false;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class AddRemarkRQRemarkInfoFutureQueuePlaceRemark
    {
        
        [XmlAttributeAttribute()]
        public string Date;
        
        [XmlAttributeAttribute()]
        public string PrefatoryInstructionCode;
        
        [XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [XmlAttributeAttribute()]
        public string QueueIdentifier;
        
        [XmlAttributeAttribute()]
        public string Time;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class AddRemarkRQRemarkInfoRemark
    {
        
        public string Text;
        
        [XmlAttributeAttribute()]
        public string Code;
        
        [XmlAttributeAttribute()]
        public string SegmentNumber;
        
        [XmlAttributeAttribute()]
        public AddRemarkRQRemarkInfoRemarkType Type;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public class AddRemarkRS
    {
        
        [XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public ApplicationResults ApplicationResults;
        
        [XmlAttributeAttribute()]
        public string Version;
    }

    public class AddRemarkSoapBinding
    {
          public const string AddRemarkRQServiceName = "AddRemarkService";
          public const string AddRemarkRQSoapActionName = "AddRemarkLLSRQ";

        public string Url = "https://webservices.platform.sabre.com/websvc";

        public AddRemarkRS AddRemarkRQ(
                         SimpleSOAPClient.SoapClient client,
                         AddRemarkRQ request,
                         MessageHeader messageHeader,
                         Security4 security4,
                         SimpleSOAPClient.Logging.SoapCallLogItem logItem,
                         Object state
                                                      )
        {
          var envelope =
                SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(
                    SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(
                        SimpleSOAPClient.Models.SoapEnvelope.Prepare(),
                        request
                    ),
                    new SimpleSOAPClient.Models.SoapHeader[]
                    {
                        messageHeader,
                        security4,

                     }
                );
          var soapResponseEnvelope = SimpleSOAPClient.Helpers.ClientHelpers.Send( client, Url, AddRemarkRQSoapActionName, envelope,logItem, state);
          return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<AddRemarkRS>(soapResponseEnvelope);
        }

        public async System.Threading.Tasks.Task<AddRemarkRS> AddRemarkRQAsync(
                         SimpleSOAPClient.SoapClient client,
                         AddRemarkRQ request,
                         MessageHeader messageHeader,
                         Security4 security4,
                         SimpleSOAPClient.Logging.SoapCallLogItem logItem,
                         Object state,
                         System.Threading.CancellationToken ct
                                                      )
        {
            var headers = new SimpleSOAPClient.Models.SoapHeader[]{ messageHeader, security4};

            var requestEnvelope = SimpleSOAPClient.Helpers.EnvelopeHelpers.WithHeaders(
                                    SimpleSOAPClient.Helpers.EnvelopeHelpers.Body(SimpleSOAPClient.Models.SoapEnvelope.Prepare(), request),
                                    headers
                                 );
            var responseEnvelope = await  client.SendAsync(Url, AddRemarkRQSoapActionName, requestEnvelope, logItem, state,ct ).ConfigureAwait(false);
            return SimpleSOAPClient.Helpers.EnvelopeHelpers.Body<AddRemarkRS>(responseEnvelope);
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v02")]
    [XmlRootAttribute(Namespace="http://services.sabre.com/STL/v02", IsNullable=false)]
    [XmlIncludeAttribute(typeof(Address_Detail))]
    public class Address
    {
        
        [XmlElementAttribute("Building")]
        public Building[] Building;

        public Street Street;

        public City City;

        public string County;

        public State StateProv;

        public Country Country;

        public string PostalCode;
        
        [XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
        public ExtensionPoint_Summary ExtensionPoint_Summary;
        
        [XmlAttributeAttribute(DataType="ID")]
        public string id;
        
        [XmlAttributeAttribute()]
        public Enum_AddressRole_Base role;
        
        [XmlIgnoreAttribute()]
        public bool roleSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="Address", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Address", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class Address1
    {
        
        [XmlElementAttribute("Address.Simple", Order=0)]
        public AddressSimple AddressSimple;

        [XmlElementAttribute("Address.Detailed", Order=1)]
        public AddressDetailed AddressDetailed;

        [XmlElementAttribute("Address.Simple", Order=2)]
        public AddressSimple AddressSimple1;

        [XmlElementAttribute("Address.Detailed", Order=3)]
        public AddressDetailed AddressDetailed1;
        
        [XmlAttributeAttribute()]
        public string type;
        
        [XmlAttributeAttribute()]
        public string role;
        
        [XmlAttributeAttribute()]
        public string rph;
        
        [XmlAttributeAttribute()]
        public ShareIndicator shareSync;
        
        [XmlIgnoreAttribute()]
        public bool shareSyncSpecified;
        
        [XmlAttributeAttribute()]
        public ShareIndicator shareMarketing;
        
        [XmlIgnoreAttribute()]
        public bool shareMarketingSpecified;
        
        [XmlAttributeAttribute()]
        public bool defaultInd;
        
        [XmlIgnoreAttribute()]
        public bool defaultIndSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="Address.Agency", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Address.Agency", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class AddressAgency
    {
        public string AgencyName;
        
        public string StreetNmbr;

        public string CityName;

        public string PostalCode;

        public string StateCountyProv;

        public string CountryName;
    }
}
