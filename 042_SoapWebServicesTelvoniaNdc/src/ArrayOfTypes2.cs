using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class TravelerFOID_TypeFOID16 {

        private string typeField;

        private string idField;

        private string issuerField;

        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoExchangeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class TicketAutoExchangeType26 {

        private TicketAutoExchangeTypePenalty16 penaltyField;

        private CurrencyAmountOptType16 originalAmountField;

        private CurrCode17 currCodeField;

        private TicketAutoExchangeTypeTicketNumber16[] ticketNumbersField;

        private string refsField;

        /// <remarks/>
        public TicketAutoExchangeTypePenalty16 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType16 OriginalAmount {
            get {
                return this.originalAmountField;
            }
            set {
                this.originalAmountField = value;
            }
        }

        /// <remarks/>
        public CurrCode17 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
        public TicketAutoExchangeTypeTicketNumber16[] TicketNumbers {
            get {
                return this.ticketNumbersField;
            }
            set {
                this.ticketNumbersField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class TicketAutoExchangeTypePenalty16 {

        private object itemField;

        private CommissionType16 commissionField;

        /// <remarks/>
        [XmlElement("Amount", typeof(CurrencyAmountOptType16))]
        [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public CommissionType16 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class TicketAutoExchangeTypeTicketNumber16 {

        private string pTCField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute]
        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFQTV_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFQTV_Type", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class TravelerFQTV_Type16 {

        private AirlineID16 airlineIDField;

        private TravelerFQTV_TypeAccount16 accountField;

        private string programIDField;

        private string refsField;

        /// <remarks/>
        public AirlineID16 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }

        /// <remarks/>
        public TravelerFQTV_TypeAccount16 Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }

        /// <remarks/>
        public string ProgramID {
            get {
                return this.programIDField;
            }
            set {
                this.programIDField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class TravelerFQTV_TypeAccount16 {

        private TravelerFQTV_TypeAccountSignInID16 signInIDField;

        private TravelerFQTV_TypeAccountNumber16 numberField;

        private string fQTVStatusField;

        private string refsField;

        /// <remarks/>
        public TravelerFQTV_TypeAccountSignInID16 SignInID {
            get {
                return this.signInIDField;
            }
            set {
                this.signInIDField = value;
            }
        }

        /// <remarks/>
        public TravelerFQTV_TypeAccountNumber16 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string FQTVStatus {
            get {
                return this.fQTVStatusField;
            }
            set {
                this.fQTVStatusField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingParameterType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingParameterType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class RenderingParameterType16 {

        private RenderingParameterTypeParameter16[] parameterField;

        private string refsField;

        /// <remarks/>
        [XmlElement("Parameter")]
        public RenderingParameterTypeParameter16[] Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingInstructionsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class RenderingInstructionsType16 {

        private string methodField;

        private RenderingInstructionsTypeOutputFormat16 outputFormatField;

        private RenderingInstructionsTypeAttachmentURI16 attachmentURIField;

        private string attachmentSizeField;

        private RenderingInstructionsTypeParameters16 parametersField;

        private RenderingInstructionsTypeOverview16 overviewField;

        private string refsField;

        /// <remarks/>
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeOutputFormat16 OutputFormat {
            get {
                return this.outputFormatField;
            }
            set {
                this.outputFormatField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeAttachmentURI16 AttachmentURI {
            get {
                return this.attachmentURIField;
            }
            set {
                this.attachmentURIField = value;
            }
        }

        /// <remarks/>
        public string AttachmentSize {
            get {
                return this.attachmentSizeField;
            }
            set {
                this.attachmentSizeField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeParameters16 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsTypeOverview16 Overview {
            get {
                return this.overviewField;
            }
            set {
                this.overviewField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class RenderingInstructionsTypeOutputFormat16 {

        private string valueField;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class RenderingInstructionsTypeAttachmentURI16 {

        private string valueField;

        /// <remarks/>
        [XmlTextAttribute(DataType="anyURI")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class RenderingInstructionsTypeOverview16 {

        private string valueField;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAttachmentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class MediaAttachmentType16 {

        private ImageID16 imageIDField;

        private MediaAttachmentTypeAttachmentURI16 attachmentURIField;

        private string descriptionField;

        private string mimetypeField;

        private string fileKbSizeField;

        private RenderingInstructionsType16 renderingField;

        private byte[] contentField;

        private string refsField;

        /// <remarks/>
        public ImageID16 ImageID {
            get {
                return this.imageIDField;
            }
            set {
                this.imageIDField = value;
            }
        }

        /// <remarks/>
        public MediaAttachmentTypeAttachmentURI16 AttachmentURI {
            get {
                return this.attachmentURIField;
            }
            set {
                this.attachmentURIField = value;
            }
        }

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public string Mimetype {
            get {
                return this.mimetypeField;
            }
            set {
                this.mimetypeField = value;
            }
        }

        /// <remarks/>
        public string FileKbSize {
            get {
                return this.fileKbSizeField;
            }
            set {
                this.fileKbSizeField = value;
            }
        }

        /// <remarks/>
        public RenderingInstructionsType16 Rendering {
            get {
                return this.renderingField;
            }
            set {
                this.renderingField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType="base64Binary")]
        public byte[] Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ImageID", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class ImageID16 {

        private string ownerField;

        private string mediaDimensionFormatField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MediaDimensionFormat {
            get {
                return this.mediaDimensionFormatField;
            }
            set {
                this.mediaDimensionFormatField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class MediaAttachmentTypeAttachmentURI16 {

        private string refsField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType="anyURI")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class OrdRetrieveParamsType {

        private Alerts5 alertsField;

        private NoticesNotice8[] noticesField;

        private string referencesField;

        /// <remarks/>
        public Alerts5 Alerts {
            get {
                return this.alertsField;
            }
            set {
                this.alertsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Notice", IsNullable=false)]
        public NoticesNotice8[] Notices {
            get {
                return this.noticesField;
            }
            set {
                this.noticesField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string references {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Alerts", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public class Alerts5 : AlertsType15 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlertsType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlertsType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class AlertsType15 {

        private AlertsTypeAlert15[] alertField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Alert")]
        public AlertsTypeAlert15[] Alert {
            get {
                return this.alertField;
            }
            set {
                this.alertField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlertType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlertType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class AlertType15 {

        private object itemField;

        /// <remarks/>
        [XmlElement("InventoryDiscrepancyAlert", typeof(InventoryDiscrepancyAlert15))]
        [System.Xml.Serialization.XmlElementAttribute("PIN_AuthenticationAlert", typeof(PIN_AuthenticationAlert15))]
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAlert", typeof(SecurePaymentAlert15))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InventoryDiscrepancyAlert", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public class InventoryDiscrepancyAlert15 : InvDiscrepencyAlertType15 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InvDiscrepencyAlertType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InvDiscrepencyAlertType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class InvDiscrepencyAlertType15 {

        private string codeField;

        private MultiAssociationType15 associationsField;

        private InvDiscrepencyAlertTypeAlternateOffers15 alternateOffersField;

        private Remarks15 remarksField;

        private bool noInventoryIndField;

        private bool noInventoryIndFieldSpecified;

        private string refsField;

        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public MultiAssociationType15 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        /// <remarks/>
        public InvDiscrepencyAlertTypeAlternateOffers15 AlternateOffers {
            get {
                return this.alternateOffersField;
            }
            set {
                this.alternateOffersField = value;
            }
        }

        /// <remarks/>
        public Remarks15 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool NoInventoryInd {
            get {
                return this.noInventoryIndField;
            }
            set {
                this.noInventoryIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NoInventoryIndSpecified {
            get {
                return this.noInventoryIndFieldSpecified;
            }
            set {
                this.noInventoryIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MultiAssociationType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MultiAssociationType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class MultiAssociationType15 {

        private object itemField;

        /// <remarks/>
        [XmlElement("OfferAssociations", typeof(OfferAssociations15))]
        [System.Xml.Serialization.XmlElementAttribute("OrderAssociations", typeof(OrderAssociations15))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociations", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public class OfferAssociations15 : OfferAssociationsType25 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationsType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationsType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class OfferAssociationsType25 {

        private ShopperInfoAssocType15 shopperField;

        private FlightInfoAssocType15 flightField;

        private OfferAssociationsTypePriceClass15 priceClassField;

        private BagDetailAssocType15 bagDetailsField;

        private OfferDetailInfoAssocType15 offerDetailsField;

        private OfferAssociationsTypeService15[] servicesField;

        private MediaAssocType15 mediaField;

        private OtherOfferAssocTypeOtherAssociation15[] otherField;

        /// <remarks/>
        public ShopperInfoAssocType15 Shopper {
            get {
                return this.shopperField;
            }
            set {
                this.shopperField = value;
            }
        }

        /// <remarks/>
        public FlightInfoAssocType15 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }

        /// <remarks/>
        public OfferAssociationsTypePriceClass15 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }

        /// <remarks/>
        public BagDetailAssocType15 BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }

        /// <remarks/>
        public OfferDetailInfoAssocType15 OfferDetails {
            get {
                return this.offerDetailsField;
            }
            set {
                this.offerDetailsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public OfferAssociationsTypeService15[] Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }

        /// <remarks/>
        public MediaAssocType15 Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public OtherOfferAssocTypeOtherAssociation15[] Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShopperInfoAssocType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class ShopperInfoAssocType15 {

        private string passengerReferenceField;

        private bool allShopperIndField;

        private bool allShopperIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReference {
            get {
                return this.passengerReferenceField;
            }
            set {
                this.passengerReferenceField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool AllShopperInd {
            get {
                return this.allShopperIndField;
            }
            set {
                this.allShopperIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AllShopperIndSpecified {
            get {
                return this.allShopperIndFieldSpecified;
            }
            set {
                this.allShopperIndFieldSpecified = value;
            }
        }
    }
}
