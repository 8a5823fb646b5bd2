namespace webservices.sabre {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class MiscellaneousServiceCoupon {
        
        public TicketDocumentEMDFeeDetails Fee;
        
        public TicketDocumentEMDOptionalService OptionalService;
        
        /// <remarks/>
        public NumberAssociatedDocument2 AssociatedTicketNumber;

        /// <remarks/>
        public TicketDocumentEMDAffinity Affinity;

        /// <remarks/>
        public TicketingDocumentEMDServiceCouponBasic ServiceCoupon;

        /// <remarks/>
        public TicketDocumentEMDTaxes Taxes;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Misc.Money", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Misc.Money", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public class MiscMoney {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string amountText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint decimalPlace;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Misc.MoneyWithCurrency", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Misc.MoneyWithCurrency", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public class MiscMoneyWithCurrency {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint decimalPlace;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalPlaceSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public class MiscSegmentSellRQ {
        
        public MiscSegmentSellRQMiscSegment MiscSegment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnHostCommand;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnHostCommandSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        public MiscSegmentSellRQ() {
            this.Version = "2.0.0";
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class MiscSegmentSellRQMiscSegment {
        
        /// <remarks/>
        public MiscSegmentSellRQMiscSegmentOriginLocation OriginLocation;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public MiscSegmentSellRQMiscSegmentVendorPrefs VendorPrefs;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string InsertAfter;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberInParty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MiscSegmentSellRQMiscSegmentType Type;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class MiscSegmentSellRQMiscSegmentOriginLocation {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationCode;
    }
    
    /// <summary>
    /// Сведения о вариантах поставки, такие как предпочтительные авиакомпании и тнд.
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class MiscSegmentSellRQMiscSegmentVendorPrefs {
        
        /// <remarks/>
        public MiscSegmentSellRQMiscSegmentVendorPrefsAirline Airline;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class MiscSegmentSellRQMiscSegmentVendorPrefsAirline {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public class MiscSegmentSellRS {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public ApplicationResults ApplicationResults;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }

    public class MiscSegmentSellSoapBinding {
        public const string MiscSegmentSellRQServiceName = "MiscSegmentSellService";
        public const string MiscSegmentSellRQSoapActionName = "MiscSegmentSellLLSRQ";

        /// <summary>
        /// Provides SOAP API for Misc. segment sell.
        /// </summary>
        public MiscSegmentSellRS MiscSegmentSellRQ(SimpleSOAPClient.SoapClient client, MiscSegmentSellRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem , object state ) {
            var headers = new SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope
                                     .Prepare()
                                     .Body( request )
                                     .WithHeaders( headers );
            var responseEnvelope = client.Send( Url, MiscSegmentSellRQSoapActionName, requestEnvelope, logItem, state );
            return responseEnvelope.Body<MiscSegmentSellRS>();
        }
        
        /// <summary>
        /// Provides SOAP API for Misc. segment sell.
        /// </summary>
        public async System.Threading.Tasks.Task<MiscSegmentSellRS> MiscSegmentSellRQAsync(SimpleSOAPClient.SoapClient client, MiscSegmentSellRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem , object state ,System.Threading.CancellationToken ct) {
            var headers = new SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope
                                     .Prepare()
                                     .Body( request )
                                     .WithHeaders( headers );
            var responseEnvelope = await client.SendAsync( Url, MiscSegmentSellRQSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
            return responseEnvelope.Body<MiscSegmentSellRS>();
        }

        public string Url = "https://webservices.platform.sabre.com/websvc";

        /// <remarks>Call form without the state and cancellation arguments.</remarks>
        public global::System.Threading.Tasks.Task<MiscSegmentSellRS> MiscSegmentSellRQAsync(global::SimpleSOAPClient.SoapClient client, MiscSegmentSellRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => MiscSegmentSellRQAsync(client, request, messageHeader, security, logItem, null, global::System.Threading.CancellationToken.None);
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Misc.Tax.Basic", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Misc.Tax.Basic", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0", IsNullable=true)]
    public class MiscTaxBasic {
        
        /// <remarks/>
        public MiscMoneyWithCurrency Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class MiscTicketingHistoryType {
        
        /// <remarks/>
        public string HistoryAction;
        
        /// <remarks/>
        public string MiscTicketData;
        
        /// <remarks/>
        public bool IsCreditCardData;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsCreditCardDataSpecified;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class MiscTransInfo : TransactionInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TransactionCodeMisc code;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/triprecord")]
    public class ModificationTimestampType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public class ModifyRemarkRQ {
        
        public ModifyRemarkRQRemarkInfo RemarkInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnHostCommand;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnHostCommandSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        public ModifyRemarkRQ() {
            this.Version = "2.1.2";
        }
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class ModifyRemarkRQRemarkInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FileNameQueuePlace")]
        public ModifyRemarkRQRemarkInfoFileNameQueuePlace[] FileNameQueuePlace;
        
        /// <remarks/>
        public ModifyRemarkRQRemarkInfoFOP_Remark FOP_Remark;
        
        /// <remarks/>
        public ModifyRemarkRQRemarkInfoFutureQueuePlaceRemark FutureQueuePlaceRemark;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public ModifyRemarkRQRemarkInfoRemark[] Remark;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class ModifyRemarkRQRemarkInfoFileNameQueuePlace {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string EndNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class ModifyRemarkRQRemarkInfoFOP_Remark {
        
        /// <remarks/>
        public ModifyRemarkRQRemarkInfoFOP_RemarkCC_Info CC_Info;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class ModifyRemarkRQRemarkInfoFOP_RemarkCC_Info {
        
        /// <remarks/>
        public ModifyRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard PaymentCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Suppress;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuppressSpecified;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class ModifyRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardSecurityCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string ExpireDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtendedPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManualApprovalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SuppressApprovalCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuppressApprovalCodeSpecified;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class ModifyRemarkRQRemarkInfoFutureQueuePlaceRemark {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DateTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrefatoryInstructionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string QueueIdentifier;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class ModifyRemarkRQRemarkInfoRemark {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string EndNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string SegmentNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ModifyRemarkRQRemarkInfoRemarkType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        /// <remarks/>
        public string Text;
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public class ModifyRemarkRS {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public ApplicationResults ApplicationResults;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }

    public class ModifyRemarkSoapBinding {
        public const string ModifyRemarkRQServiceName = "ModifyRemarkService";
        public const string ModifyRemarkRQSoapActionName = "ModifyRemarkLLSRQ";

        public ModifyRemarkRS ModifyRemarkRQ(SimpleSOAPClient.SoapClient client, ModifyRemarkRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem , object state ) {
            var headers = new SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope
                                     .Prepare()
                                     .Body( request )
                                     .WithHeaders( headers );
            var responseEnvelope = client.Send( Url, ModifyRemarkRQSoapActionName, requestEnvelope, logItem, state );
            return responseEnvelope.Body<ModifyRemarkRS>();
        }
        
        public async System.Threading.Tasks.Task<ModifyRemarkRS> ModifyRemarkRQAsync(SimpleSOAPClient.SoapClient client, ModifyRemarkRQ request, MessageHeader messageHeader, Security4 security4, SimpleSOAPClient.Logging.SoapCallLogItem logItem , object state ,System.Threading.CancellationToken ct) {
            var headers = new SimpleSOAPClient.Models.SoapHeader[] { messageHeader, security4 };
            var requestEnvelope = SimpleSOAPClient.Models.SoapEnvelope
                                     .Prepare()
                                     .Body( request )
                                     .WithHeaders( headers );
            var responseEnvelope = await client.SendAsync( Url, ModifyRemarkRQSoapActionName, requestEnvelope, logItem, state, ct ).ConfigureAwait(false);
            return responseEnvelope.Body<ModifyRemarkRS>();
        }

        public string Url = "https://webservices.platform.sabre.com/websvc";

        /// <remarks>Call form without the state and cancellation arguments.</remarks>
        public global::System.Threading.Tasks.Task<ModifyRemarkRS> ModifyRemarkRQAsync(global::SimpleSOAPClient.SoapClient client, ModifyRemarkRQ request, MessageHeader messageHeader, Security4 security, global::SimpleSOAPClient.Logging.SoapCallLogItem logItem)
            => ModifyRemarkRQAsync(client, request, messageHeader, security, logItem, null, global::System.Threading.CancellationToken.None);
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/common/v03")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/merch/common/v03", IsNullable=true)]
    public class Money {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class MoneyType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MoneyType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("MoneyType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class MoneyType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MoneyType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public class MoneyType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
#if false // repeats: MoneyType3 stands again in HotelModifyRS.cs, where it is built
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MoneyType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("MoneyType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class MoneyType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
#endif

#if false // repeats: MultilineTextType1 stands again in OpenReservationCreateRQ.cs, where it is built
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MultilineTextType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("MultilineTextType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class MultilineTextType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TextLine")]
        public string[] TextLine;
    }
#endif
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MultilineTextType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("MultilineTextType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class MultilineTextType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TextLine")]
        public string[] TextLine;
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NameAssociatedSpecialRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("NameAssociatedSpecialRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class NameAssociatedSpecialRequestsPNRB {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GenericSpecialRequest")]
        public GenericSpecialRequestPNRB[] GenericSpecialRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChildRequest")]
        public ChildRequestPNRB[] ChildRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("APISRequest")]
        public APISRequestPNRB[] APISRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EmergencyContactRequest")]
        public EmergencyContactRequestPNRB[] EmergencyContactRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpecialMealRequest")]
        public SpecialMealRequestPNRB[] SpecialMealRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassportInfoMessage")]
        public PassportInfoMessagePNRB[] PassportInfoMessage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatRequest")]
        public SeatRequestPNRB[] SeatRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnaccompaniedMinorMessage")]
        public UnaccompaniedMinorMessagePNRB[] UnaccompaniedMinorMessage;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WheelchairRequest")]
        public WheelchairRequestPNRB[] WheelchairRequest;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketingRequest")]
        public TicketingRequestType[] TicketingRequest;
    }
}
