using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using SimpleSOAPClient;
using WebLogBase;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

#pragma warning disable 1591

namespace webservices.sabre {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Message.Condition", Namespace="http://services.sabre.com/STL_Header/v120")]
    [System.Xml.Serialization.XmlRootAttribute("Message.Condition", Namespace="http://services.sabre.com/STL_Header/v120", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageCondition {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Message.Condition", Namespace="http://services.sabre.com/STL_MessageCommon/v02_01")]
    [System.Xml.Serialization.XmlRootAttribute("Message.Condition", Namespace="http://services.sabre.com/STL_MessageCommon/v02_01", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageCondition1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Message.Condition", Namespace="http://services.sabre.com/STL_MessageCommon/v02_00")]
    [System.Xml.Serialization.XmlRootAttribute("Message.Condition", Namespace="http://services.sabre.com/STL_MessageCommon/v02_00", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageCondition2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

#if false // MessageCondition3 stands again in CompanyResults.cs (another copy of the schema type under the same name); built once, from there
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Message.Condition", Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Message.Condition", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageCondition3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Message.Condition", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("Message.Condition", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageCondition4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ebxml.org/namespaces/messageHeader")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ebxml.org/namespaces/messageHeader", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageData {
        
        public string MessageId;
        
        public string Timestamp;
        
        public string RefToMessageId;
        
        public System.DateTime TimeToLive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeToLiveSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Timeout;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ebxml.org/namespaces/messageHeader")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ebxml.org/namespaces/messageHeader", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeader : SoapHeader {
        
        public From From;
        
        public To To;
        
        public string CPAId;
        
        public string ConversationId;
        
        public Service2 Service;
        
        public string Action;
        
        public MessageData MessageData;

        public object DuplicateElimination;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public Description[] Description;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string version;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageHeader", Namespace="http://opentravel.org/common/message/v02")]
    [System.Xml.Serialization.XmlRootAttribute("MessageHeader", Namespace="http://opentravel.org/common/message/v02", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeader1 {
        
        public MessageHeaderIdentification Identification;
        
        public MessageHeaderTargetSystem TargetSystem;
        
        public MessageHeaderLanguage Language;

        public MessageHeaderCorrelation Correlation;

        [System.Xml.Serialization.XmlElementAttribute("PointOfSale")]
        public MessageHeaderPointOfSale[] PointOfSale;

        public MessageHeaderResults Results;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.Xml.Serialization.XmlRootAttribute("MessageHeader", Namespace="http://opentravel.org/common/message/v02", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeader11 : MessageHeader1 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderCorrelation {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderIdentification {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timeStamp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messageID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string correlationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string sequenceNbr;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderLanguage {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string primary;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string secondary;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderPointOfSale {
        
        public MessageHeaderPointOfSaleType Type;

        public string Company;

        public MessageHeaderPointOfSaleBookingChannelInfo BookingChannelInfo;
        
        public MessageHeaderPointOfSaleAgent Agent;
        
        public MessageHeaderPointOfSaleAirInfo AirInfo;

        public MessageHeaderPointOfSaleLocation Location;

        public string Position;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string requestorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string url;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public Enum_TravelSector_Base travelSegment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool travelSegmentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string messagePassword;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string domain;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderPointOfSaleAgent {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dutyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string terminalID;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderPointOfSaleAirInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ERSP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string airlineVendorID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string airportCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string firstDeparturePoint;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderPointOfSaleBookingChannelInfo {
        
        public MessageHeaderPointOfSaleBookingChannelInfoType Type;
        
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primaryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderPointOfSaleBookingChannelInfoType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extension;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public Enum_BookingChannel_Base Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderPointOfSaleLocation {
        
        public TimeZone TimeZone;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISOCountry;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ISOCurrency;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderPointOfSaleType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string extension;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderResults {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool failureInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool failureIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageHeaderResultsStatus status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool retryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retryIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool compensationInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool compensationIndSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/message/v02")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageHeaderTargetSystem {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessageHeaderTargetSystemType type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.ebxml.org/namespaces/messageHeader")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.ebxml.org/namespaces/messageHeader", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessageOrder {
        
        public SequenceNumber SequenceNumber;
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="ID")]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string version;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://opentravel.org/common/v02")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://opentravel.org/common/v02", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessagePassword {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string domain;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessagesType {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessagesTypeType type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessagingRecords {
        
        public MessagingSystemRecord ServiceRequestor;
        
        [System.Xml.Serialization.XmlElementAttribute("RequestProxies")]
        public MessagingSystemRecord[] RequestProxies;
        
        public MessagingSystemRecord ServiceProvider;
        
        [System.Xml.Serialization.XmlElementAttribute("ResponseProxies")]
        public MessagingSystemRecord[] ResponseProxies;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessagingRecords", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("MessagingRecords", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessagingRecords1 {
        public MessagingSystemRecord1 ServiceRequestor;

        [System.Xml.Serialization.XmlElementAttribute("RequestProxies")]
        public MessagingSystemRecord1[] RequestProxies;

        public MessagingSystemRecord1 ServiceProvider;

        [System.Xml.Serialization.XmlElementAttribute("ResponseProxies")]
        public MessagingSystemRecord1[] ResponseProxies;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessagingSystemRecord {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartTimeStamp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EndTimeStamp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessagingSystemRecord", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    [System.Xml.Serialization.XmlRootAttribute("MessagingSystemRecord", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MessagingSystemRecord1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartTimeStamp;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EndTimeStamp;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemName;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MinimumStayDataType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinimumStayDateTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinimumStayLocation;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MinMaxType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MinMaxType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("MinMaxType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MinMaxType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MinMaxType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MinMaxType2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MinMaxType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("MinMaxType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MinMaxType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal min;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal max;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Misc.Diagnostic", Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Misc.Diagnostic", Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MiscDiagnostic {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        public string DataText;
        
        public MiscDiagnosticDataXML DataXML;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MiscDiagnosticDataXML {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Miscellaneous.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Miscellaneous.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MiscellaneousIndicators {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool feeOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feeOverrideSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consumed;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxExempt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxExemptSpecified;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Miscellaneous.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    [System.Xml.Serialization.XmlRootAttribute("Miscellaneous.Indicators", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MiscellaneousIndicators1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool feeOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool feeOverrideSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string consumed;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool taxExempt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxExemptSpecified;
    }
}
