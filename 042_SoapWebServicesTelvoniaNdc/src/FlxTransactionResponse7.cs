using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("FlxTransactionResponse", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = false)]
    public class FlxTransactionResponse7
    {
        private string contextField;

        private SeatAvailabilityRS seatAvailabilityRSField;

        public string Context
        {
            get
            {
                return this.contextField;
            }
            set
            {
                this.contextField = value;
            }
        }

        public SeatAvailabilityRS SeatAvailabilityRS
        {
            get
            {
                return this.seatAvailabilityRSField;
            }
            set
            {
                this.seatAvailabilityRSField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute(Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = false)]
    public class SeatAvailabilityRS
    {

        private object[] itemsField;

        private string echoTokenField;

        private System.DateTime timeStampField;

        private bool timeStampFieldSpecified;

        private SeatAvailabilityRSTarget targetField;

        private string versionField;

        private string transactionIdentifierField;

        private string sequenceNmbrField;

        private SeatAvailabilityRSTransactionStatusCode transactionStatusCodeField;

        private bool transactionStatusCodeFieldSpecified;

        private bool retransmissionIndicatorField;

        private bool retransmissionIndicatorFieldSpecified;

        private string correlationIDField;

        private bool asynchronousAllowedIndField;

        private bool asynchronousAllowedIndFieldSpecified;

        public SeatAvailabilityRS()
        {
            this.targetField = SeatAvailabilityRSTarget.Production;
        }

        [XmlElement("ALaCarteOffer", typeof(SeatAvailabilityRSALaCarteOffer))]
        [XmlElement("DataLists", typeof(SeatAvailabilityRSDataLists))]
        [XmlElement("Document", typeof(Document17))]
        [XmlElement("Errors", typeof(Errors16))]
        [XmlElement("Metadata", typeof(SeatAvailResMetadataType))]
        [XmlElement("Parameters", typeof(SeatAvailResParamsType))]
        [XmlElement("Policies", typeof(Policies17))]
        [XmlElement("Processing", typeof(ProcessingResultType17))]
        [XmlElement("SeatMap", typeof(SeatAvailabilityRSSeatMap))]
        [XmlElement("ShoppingResponseID", typeof(ShoppingResponseID17))]
        [XmlElement("Success", typeof(SuccessType17))]
        [XmlElement("Warnings", typeof(WarningsType17))]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [XmlAttribute]
        public string EchoToken
        {
            get
            {
                return this.echoTokenField;
            }
            set
            {
                this.echoTokenField = value;
            }
        }

        [XmlAttribute]
        public System.DateTime TimeStamp
        {
            get
            {
                return this.timeStampField;
            }
            set
            {
                this.timeStampField = value;
            }
        }

        [XmlIgnore]
        public bool TimeStampSpecified
        {
            get
            {
                return this.timeStampFieldSpecified;
            }
            set
            {
                this.timeStampFieldSpecified = value;
            }
        }

        [XmlAttribute]
        [DefaultValue(SeatAvailabilityRSTarget.Production)]
        public SeatAvailabilityRSTarget Target
        {
            get
            {
                return this.targetField;
            }
            set
            {
                this.targetField = value;
            }
        }

        [XmlAttribute]
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [XmlAttribute]
        public string TransactionIdentifier
        {
            get
            {
                return this.transactionIdentifierField;
            }
            set
            {
                this.transactionIdentifierField = value;
            }
        }

        [XmlAttribute(DataType = "nonNegativeInteger")]
        public string SequenceNmbr
        {
            get
            {
                return this.sequenceNmbrField;
            }
            set
            {
                this.sequenceNmbrField = value;
            }
        }

        [XmlAttribute]
        public SeatAvailabilityRSTransactionStatusCode TransactionStatusCode
        {
            get
            {
                return this.transactionStatusCodeField;
            }
            set
            {
                this.transactionStatusCodeField = value;
            }
        }

        [XmlIgnore]
        public bool TransactionStatusCodeSpecified
        {
            get
            {
                return this.transactionStatusCodeFieldSpecified;
            }
            set
            {
                this.transactionStatusCodeFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public bool RetransmissionIndicator
        {
            get
            {
                return this.retransmissionIndicatorField;
            }
            set
            {
                this.retransmissionIndicatorField = value;
            }
        }

        [XmlIgnore]
        public bool RetransmissionIndicatorSpecified
        {
            get
            {
                return this.retransmissionIndicatorFieldSpecified;
            }
            set
            {
                this.retransmissionIndicatorFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public string CorrelationID
        {
            get
            {
                return this.correlationIDField;
            }
            set
            {
                this.correlationIDField = value;
            }
        }

        [XmlAttribute]
        public bool AsynchronousAllowedInd
        {
            get
            {
                return this.asynchronousAllowedIndField;
            }
            set
            {
                this.asynchronousAllowedIndField = value;
            }
        }

        [XmlIgnore]
        public bool AsynchronousAllowedIndSpecified
        {
            get
            {
                return this.asynchronousAllowedIndFieldSpecified;
            }
            set
            {
                this.asynchronousAllowedIndFieldSpecified = value;
            }
        }

    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class SeatAvailabilityRSALaCarteOffer : OfferType17
    {

        private SeatAvailabilityRSALaCarteOfferALaCarteOfferItem[] aLaCarteOfferItemField;

        [XmlElement("ALaCarteOfferItem")]
        public SeatAvailabilityRSALaCarteOfferALaCarteOfferItem[] ALaCarteOfferItem
        {
            get
            {
                return this.aLaCarteOfferItemField;
            }
            set
            {
                this.aLaCarteOfferItemField = value;
            }
        }
    }
}
