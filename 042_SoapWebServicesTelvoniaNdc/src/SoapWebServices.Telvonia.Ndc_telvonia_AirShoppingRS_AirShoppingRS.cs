using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class AirShoppingRS : IAirShoppingRS, INdcRS {

        private object[] itemsField;

        private string echoTokenField;

        private System.DateTime timeStampField;

        private bool timeStampFieldSpecified;

        private AirShoppingRSTarget targetField;

        private string versionField;

        private string transactionIdentifierField;

        private string sequenceNmbrField;

        private AirShoppingRSTransactionStatusCode transactionStatusCodeField;

        private bool transactionStatusCodeFieldSpecified;

        private bool retransmissionIndicatorField;

        private bool retransmissionIndicatorFieldSpecified;

        private string correlationIDField;

        private bool asynchronousAllowedIndField;

        private bool asynchronousAllowedIndFieldSpecified;

        /// <remarks/>
        public AirShoppingRS() {
            this.targetField = AirShoppingRSTarget.Production;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirShoppingProcessing", typeof(AirShoppingProcessing))]
        [System.Xml.Serialization.XmlElementAttribute("Commission", typeof(Commission1))]
        [System.Xml.Serialization.XmlElementAttribute("DataLists", typeof(AirShoppingRSDataLists))]
        [System.Xml.Serialization.XmlElementAttribute("Document", typeof(Document1))]
        [System.Xml.Serialization.XmlElementAttribute("Errors", typeof(Errors))]
        [System.Xml.Serialization.XmlElementAttribute("Metadata", typeof(AirShopResMetadataType))]
        [System.Xml.Serialization.XmlElementAttribute("OffersGroup", typeof(AirShoppingRSOffersGroup))]
        [System.Xml.Serialization.XmlElementAttribute("Payments", typeof(AirShoppingRSPayments))]
        [System.Xml.Serialization.XmlElementAttribute("Policies", typeof(Policies1))]
        [System.Xml.Serialization.XmlElementAttribute("Promotions", typeof(AirShoppingRSPromotions))]
        [System.Xml.Serialization.XmlElementAttribute("ShoppingResponseID", typeof(ShoppingResponseID1))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(SuccessType1))]
        [System.Xml.Serialization.XmlElementAttribute("Warnings", typeof(WarningsType1))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken {
            get {
                return this.echoTokenField;
            }
            set {
                this.echoTokenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified {
            get {
                return this.timeStampFieldSpecified;
            }
            set {
                this.timeStampFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AirShoppingRSTarget.Production)]
        public AirShoppingRSTarget Target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier {
            get {
                return this.transactionIdentifierField;
            }
            set {
                this.transactionIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string SequenceNmbr {
            get {
                return this.sequenceNmbrField;
            }
            set {
                this.sequenceNmbrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirShoppingRSTransactionStatusCode TransactionStatusCode {
            get {
                return this.transactionStatusCodeField;
            }
            set {
                this.transactionStatusCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified {
            get {
                return this.transactionStatusCodeFieldSpecified;
            }
            set {
                this.transactionStatusCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator {
            get {
                return this.retransmissionIndicatorField;
            }
            set {
                this.retransmissionIndicatorField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified {
            get {
                return this.retransmissionIndicatorFieldSpecified;
            }
            set {
                this.retransmissionIndicatorFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID {
            get {
                return this.correlationIDField;
            }
            set {
                this.correlationIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AsynchronousAllowedInd {
            get {
                return this.asynchronousAllowedIndField;
            }
            set {
                this.asynchronousAllowedIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AsynchronousAllowedIndSpecified {
            get {
                return this.asynchronousAllowedIndFieldSpecified;
            }
            set {
                this.asynchronousAllowedIndFieldSpecified = value;
            }
        }


        //--------------------------------------------------------------
        //	INTERFACES
        //--------------------------------------------------------------

        #region ISuccessType

        public ISuccessType Success
        {
            get => this.Items?.OfType<ISuccessType>().SingleOrDefault();
        }

        #endregion ISuccessType

        #region IWarningsType

        public IEnumerable<IWarningType> Warnings
        {
            get
            {
                var x =
                    this.Items?.OfType<IWarningsType>().
                        SelectMany(ww => ww.Warning);
                return x;
            }
        }

        #endregion IWarningsType

        #region IErrorsType

        public IEnumerable<IErrorsType> Errors
        {
            get
            {
                var x = this.Items?.OfType<IErrorsType>();
                return x;
            }
        }

        #endregion IErrorsType

        public IDataLists DataLists
        {
            get
            {
                var x =
                    this.Items?.OfType<AirShoppingRSDataLists>().SingleOrDefault();
                return x;
            }
        }
    }
}
