using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace webservices.amadeus {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class MessageAcknowledgementType {
        
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(ErrorsType1))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType))]
        [System.Xml.Serialization.XmlElementAttribute("Warnings", typeof(WarningsType1))]
        public object[] Items;
        
        public UniqueID_Type1 UniqueID;
        
        public TPA_Extensions TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTarget Target;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string SequenceNmbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTransactionStatusCode TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
    }
}
