using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Ticketing.TransactionInfo", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Ticketing.TransactionInfo", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingTransactionInfo : TransactionInfo {
        
        public string TCN;
        
        public System.DateTime LocalDateTime;
        
        public System.DateTime SystemDateTime;
        
        public IdentifierProvider SystemProvider;
        
        public string InputEntry;
        
        public IdentifierProvider OriginatingProvider;
        
        [XmlAttribute(DataType="integer")]
        public string sequence;
        
        [XmlAttribute()]
        public string category;
        
        [XmlAttribute()]
        public string type;
        
        [XmlAttribute()]
        public string code;
        
        [XmlAttribute()]
        public string actionType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://services.sabre.com/STL/v01")]
    [XmlRoot(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    [XmlInclude(typeof(MiscTransInfo))]
    [XmlInclude(typeof(TicketingTransactionInfoValidate))]
    [XmlInclude(typeof(TicketingTransactionInfoUpdate))]
    [XmlInclude(typeof(TicketingTransactionInfoHistory))]
    [XmlInclude(typeof(TicketingTransactionInfo))]
    public class TransactionInfo {
        
        public string ID;
    }

#if false // repeats: MiscTransInfo stands again in MiscSegmentSell_1_1_25_LLS.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://services.sabre.com/STL/v01")]
    [XmlRoot(Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class MiscTransInfo : TransactionInfo {
        
        [XmlAttribute()]
        public TransactionCodeMisc code;
    }
#endif

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Ticketing.TransactionInfo.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Ticketing.TransactionInfo.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingTransactionInfoValidate : TransactionInfo {
        
        public System.DateTime LocalDateTime;
        
        public System.DateTime SystemDateTime;
        
        [XmlIgnore()]
        public bool SystemDateTimeSpecified;
        
        public IdentifierProvider SystemProvider;
        
        public string InputEntry;
        
        [XmlAttribute()]
        public string type;
        
        [XmlAttribute()]
        public string actionType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Ticketing.TransactionInfo.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Ticketing.TransactionInfo.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingTransactionInfoUpdate : TransactionInfo {
        
        public string TCN;
        
        public System.DateTime LocalDateTime;
        
        public System.DateTime SystemDateTime;
        
        [XmlIgnore()]
        public bool SystemDateTimeSpecified;
        
        public IdentifierProvider SystemProvider;
        
        public string InputEntry;
        
        [XmlAttribute(DataType="integer")]
        public string sequence;
        
        [XmlAttribute()]
        public string type;
        
        [XmlAttribute()]
        public string actionType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Ticketing.TransactionInfo.History", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Ticketing.TransactionInfo.History", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingTransactionInfoHistory : TransactionInfo {
        
        public System.DateTime LocalDateTime;
        
        [XmlIgnore()]
        public bool LocalDateTimeSpecified;
        
        public System.DateTime SystemDateTime;
        
        public string SystemProvider;
        
        public string InputMessage;
    }
}
