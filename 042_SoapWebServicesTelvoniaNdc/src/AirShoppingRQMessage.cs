namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <summary>
    /// The AirShoppingRQ message (NDC 17.2 layout) that FlxTransaction carries: the document,
    /// the sending agency, the origin and destination query, the preferences, the baggage
    /// qualifier and the passengers. Elements are written in the order declared here.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class AirShoppingRQ {

        private AirShoppingRQDocument documentField;

        private AirShoppingRQParty partyField;

        private AirShoppingRQCoreQuery coreQueryField;

        private Preference preferenceField;

        private AirShoppingRQQualifier qualifierField;

        private AirShoppingRQDataLists dataListsField;

        private string versionField;

        private string transactionIdentifierField;

        /// <remarks/>
        public AirShoppingRQDocument Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }

        /// <remarks/>
        public AirShoppingRQParty Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }

        /// <remarks/>
        public AirShoppingRQCoreQuery CoreQuery {
            get {
                return this.coreQueryField;
            }
            set {
                this.coreQueryField = value;
            }
        }

        /// <remarks/>
        public Preference Preference {
            get {
                return this.preferenceField;
            }
            set {
                this.preferenceField = value;
            }
        }

        /// <remarks/>
        public AirShoppingRQQualifier Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }

        /// <remarks/>
        public AirShoppingRQDataLists DataLists {
            get {
                return this.dataListsField;
            }
            set {
                this.dataListsField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQDocument {

        private string referenceVersionField;

        /// <remarks/>
        public string ReferenceVersion {
            get {
                return this.referenceVersionField;
            }
            set {
                this.referenceVersionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQParty {

        private AirShoppingRQPartySender senderField;

        /// <remarks/>
        public AirShoppingRQPartySender Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQPartySender {

        private AirShoppingRQPartySenderTravelAgencySender travelAgencySenderField;

        /// <remarks/>
        public AirShoppingRQPartySenderTravelAgencySender TravelAgencySender {
            get {
                return this.travelAgencySenderField;
            }
            set {
                this.travelAgencySenderField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQPartySenderTravelAgencySender {

        private string pseudoCityField;

        private string agencyIDField;

        /// <remarks/>
        public string PseudoCity {
            get {
                return this.pseudoCityField;
            }
            set {
                this.pseudoCityField = value;
            }
        }

        /// <remarks/>
        public string AgencyID {
            get {
                return this.agencyIDField;
            }
            set {
                this.agencyIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQCoreQuery {

        private AirShoppingRQCoreQueryOriginDestination[] originDestinationsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public AirShoppingRQCoreQueryOriginDestination[] OriginDestinations {
            get {
                return this.originDestinationsField;
            }
            set {
                this.originDestinationsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQCoreQueryOriginDestination {

        private AirShoppingRQCoreQueryOriginDestinationPoint departureField;

        private AirShoppingRQCoreQueryOriginDestinationPoint arrivalField;

        private string originDestinationKeyField;

        /// <remarks/>
        public AirShoppingRQCoreQueryOriginDestinationPoint Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }

        /// <remarks/>
        public AirShoppingRQCoreQueryOriginDestinationPoint Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }
    }

    /// <summary>
    /// A departure or arrival point of the query: the airport code and, on the departure
    /// side, the date (written only when DateSpecified is true).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQCoreQueryOriginDestinationPoint {

        private string airportCodeField;

        private System.DateTime dateField;

        private bool dateFieldSpecified;

        /// <remarks/>
        public string AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public partial class CabinPreferences : CabinPreferencesType {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQQualifier {

        private AirShoppingRQQualifierBaggagePricingQualifier baggagePricingQualifierField;

        /// <remarks/>
        public AirShoppingRQQualifierBaggagePricingQualifier BaggagePricingQualifier {
            get {
                return this.baggagePricingQualifierField;
            }
            set {
                this.baggagePricingQualifierField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQQualifierBaggagePricingQualifier {

        private string[] baggageOptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaggageOption")]
        public string[] BaggageOption {
            get {
                return this.baggageOptionField;
            }
            set {
                this.baggageOptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQDataLists {

        private AirShoppingRQDataListsPassenger[] passengerListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Passenger", IsNullable=false)]
        public AirShoppingRQDataListsPassenger[] PassengerList {
            get {
                return this.passengerListField;
            }
            set {
                this.passengerListField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class AirShoppingRQDataListsPassenger {

        private string pTCField;

        private string passengerIDField;

        /// <remarks/>
        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string PassengerID {
            get {
                return this.passengerIDField;
            }
            set {
                this.passengerIDField = value;
            }
        }
    }
}
