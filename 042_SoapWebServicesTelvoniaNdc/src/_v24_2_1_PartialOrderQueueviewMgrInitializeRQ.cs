namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PolicyAugmentationType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PolicyAugmentationType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class PolicyAugmentationType11 {
        
        private PolicyAugmentationTypePolicy11[] policyField;
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public PolicyAugmentationTypePolicy11[] Policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class PolicyAugmentationTypePolicy11 {
        private System.Xml.XmlElement[] anyField;
        
        private string refsField;

        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Errors", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class Errors12 : ErrorsType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorsType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorsType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class ErrorsType11 {
        
        private ErrorType11[] errorField;

        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ErrorType11[] Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Alerts", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class Alerts13 : AlertsType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlertsType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlertsType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class AlertsType11 {
        
        private AlertsTypeAlert11[] alertField;

        [System.Xml.Serialization.XmlElementAttribute("Alert")]
        public AlertsTypeAlert11[] Alert {
            get {
                return this.alertField;
            }
            set {
                this.alertField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class AlertsTypeAlert11 : AlertType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingMessages", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class MarketingMessages11 {
        
        private MarketingMessagesMarketMessage11[] marketMessageField;

        [System.Xml.Serialization.XmlElementAttribute("MarketMessage")]
        public MarketingMessagesMarketMessage11[] MarketMessage {
            get {
                return this.marketMessageField;
            }
            set {
                this.marketMessageField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Notices", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class Notices5 {
        
        private NoticesNotice5[] noticeField;

        [System.Xml.Serialization.XmlElementAttribute("Notice")]
        public NoticesNotice5[] Notice {
            get {
                return this.noticeField;
            }
            set {
                this.noticeField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareList", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class FareList11 {
        
        private FareListFareGroup11[] fareGroupField;

        [System.Xml.Serialization.XmlElementAttribute("FareGroup")]
        public FareListFareGroup11[] FareGroup {
            get {
                return this.fareGroupField;
            }
            set {
                this.fareGroupField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceList", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ServiceList11 {
        
        private ServiceDetailType11[] serviceField;

        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ServiceDetailType11[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Fare", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class Fare15 : FareType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesRemarks", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class FareRulesRemarks11 {
        
        private FareRulesRemarksFareRulesRemark11[] fareRulesRemarkField;

        [System.Xml.Serialization.XmlElementAttribute("FareRulesRemark")]
        public FareRulesRemarksFareRulesRemark11[] FareRulesRemark {
            get {
                return this.fareRulesRemarkField;
            }
            set {
                this.fareRulesRemarkField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierCodes", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class FareQualifierCodes11 {
        
        private FareQualifierType11[] fareQualifierCodeField;

        [System.Xml.Serialization.XmlElementAttribute("FareQualifierCode")]
        public FareQualifierType11[] FareQualifierCode {
            get {
                return this.fareQualifierCodeField;
            }
            set {
                this.fareQualifierCodeField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareReferenceKey", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class FareReferenceKey11 {
        
        private string refsField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class AddressMetadatas16 {
        
        private AddressMetadata16[] addressMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("AddressMetadata")]
        public AddressMetadata16[] AddressMetadata {
            get {
                return this.addressMetadataField;
            }
            set {
                this.addressMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class AddressMetadata16 : AddressMetadataType21 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class AircraftMetadatas16 {
        
        private AircraftMetadata16[] aircraftMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadata")]
        public AircraftMetadata16[] AircraftMetadata {
            get {
                return this.aircraftMetadataField;
            }
            set {
                this.aircraftMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class AircraftMetadata16 : AircraftMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirportMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class AirportMetadatas16 {
        
        private AirportMetadata16[] airportMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("AirportMetadata")]
        public AirportMetadata16[] AirportMetadata {
            get {
                return this.airportMetadataField;
            }
            set {
                this.airportMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirportMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class AirportMetadata16 : AirportMetadataType21 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CityMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CityMetadatas16 {
        
        private CityMetadata16[] cityMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("CityMetadata")]
        public CityMetadata16[] CityMetadata {
            get {
                return this.cityMetadataField;
            }
            set {
                this.cityMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CityMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CityMetadata16 : CityMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CodesetMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CodesetMetadatas16 {
        
        private CodesetMetadata16[] codesetMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("CodesetMetadata")]
        public CodesetMetadata16[] CodesetMetadata {
            get {
                return this.codesetMetadataField;
            }
            set {
                this.codesetMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CodesetMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CodesetMetadata16 : CodesetMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContactMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ContactMetadatas16 {
        
        private ContactMetadata16[] contactMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("ContactMetadata")]
        public ContactMetadata16[] ContactMetadata {
            get {
                return this.contactMetadataField;
            }
            set {
                this.contactMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContactMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ContactMetadata16 : ContactMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContentMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ContentMetadatas12 {
        
        private ContentMetadata12[] contentMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("ContentMetadata")]
        public ContentMetadata12[] ContentMetadata {
            get {
                return this.contentMetadataField;
            }
            set {
                this.contentMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContentMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ContentMetadata12 : ContentMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CountryMetadatas16 {
        
        private CountryMetadata16[] countryMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("CountryMetadata")]
        public CountryMetadata16[] CountryMetadata {
            get {
                return this.countryMetadataField;
            }
            set {
                this.countryMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CountryMetadata16 : CountryMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CurrencyMetadatas16 {
        
        private CurrencyMetadata16[] currencyMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("CurrencyMetadata")]
        public CurrencyMetadata16[] CurrencyMetadata {
            get {
                return this.currencyMetadataField;
            }
            set {
                this.currencyMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class CurrencyMetadata16 : CurrencyMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DescriptionMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class DescriptionMetadatas16 {
        
        private DescriptionMetadata16[] descriptionMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("DescriptionMetadata")]
        public DescriptionMetadata16[] DescriptionMetadata {
            get {
                return this.descriptionMetadataField;
            }
            set {
                this.descriptionMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DescriptionMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class DescriptionMetadata16 : DescriptionMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EquivalentID_Metadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class EquivalentID_Metadatas16 {
        
        private EquivalentID_Metadata16[] equivalentID_MetadataField;

        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadata")]
        public EquivalentID_Metadata16[] EquivalentID_Metadata {
            get {
                return this.equivalentID_MetadataField;
            }
            set {
                this.equivalentID_MetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EquivalentID_Metadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class EquivalentID_Metadata16 : EquivalentID_MetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class LanguageMetadatas16 {
        
        private LanguageMetadata16[] languageMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("LanguageMetadata")]
        public LanguageMetadata16[] LanguageMetadata {
            get {
                return this.languageMetadataField;
            }
            set {
                this.languageMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class LanguageMetadata16 : LanguageMetadataType11 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class MediaMetadatas11 {
        
        private MediaMetadata11[] mediaMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("MediaMetadata")]
        public MediaMetadata11[] MediaMetadata {
            get {
                return this.mediaMetadataField;
            }
            set {
                this.mediaMetadataField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadata", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class MediaMetadata11 : MediaMetadataType11 {
    }
}
