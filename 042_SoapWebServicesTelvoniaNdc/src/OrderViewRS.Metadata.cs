using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RenderingInstructionsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class RenderingInstructionsType10
    {
        private string methodField;
        private RenderingInstructionsTypeOutputFormat10 outputFormatField;
        private RenderingInstructionsTypeAttachmentURI10 attachmentURIField;
        private string attachmentSizeField;
        private RenderingInstructionsTypeParameters10 parametersField;
        private RenderingInstructionsTypeOverview10 overviewField;
        private string refsField;
        public string Method
        {
            get
            {
                return this.methodField;
            }
            set
            {
                this.methodField = value;
            }
        }
        public RenderingInstructionsTypeOutputFormat10 OutputFormat
        {
            get
            {
                return this.outputFormatField;
            }
            set
            {
                this.outputFormatField = value;
            }
        }
        public RenderingInstructionsTypeAttachmentURI10 AttachmentURI
        {
            get
            {
                return this.attachmentURIField;
            }
            set
            {
                this.attachmentURIField = value;
            }
        }
        public string AttachmentSize
        {
            get
            {
                return this.attachmentSizeField;
            }
            set
            {
                this.attachmentSizeField = value;
            }
        }
        public RenderingInstructionsTypeParameters10 Parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
            }
        }
        public RenderingInstructionsTypeOverview10 Overview
        {
            get
            {
                return this.overviewField;
            }
            set
            {
                this.overviewField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class RenderingInstructionsTypeOutputFormat10
    {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class RenderingInstructionsTypeAttachmentURI10
    {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute(DataType = "anyURI")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class RenderingInstructionsTypeParameters10 : RenderingParameterType10
    {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class RenderingInstructionsTypeOverview10
    {
        private string valueField;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaAttachmentType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class MediaAttachmentType10
    {
        private ImageID10 imageIDField;
        private MediaAttachmentTypeAttachmentURI10 attachmentURIField;
        private string descriptionField;
        private string mimetypeField;
        private string fileKbSizeField;
        private RenderingInstructionsType10 renderingField;
        private byte[] contentField;
        private string refsField;
        public ImageID10 ImageID
        {
            get
            {
                return this.imageIDField;
            }
            set
            {
                this.imageIDField = value;
            }
        }
        public MediaAttachmentTypeAttachmentURI10 AttachmentURI
        {
            get
            {
                return this.attachmentURIField;
            }
            set
            {
                this.attachmentURIField = value;
            }
        }
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        public string Mimetype
        {
            get
            {
                return this.mimetypeField;
            }
            set
            {
                this.mimetypeField = value;
            }
        }
        public string FileKbSize
        {
            get
            {
                return this.fileKbSizeField;
            }
            set
            {
                this.fileKbSizeField = value;
            }
        }
        public RenderingInstructionsType10 Rendering
        {
            get
            {
                return this.renderingField;
            }
            set
            {
                this.renderingField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ImageID", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
    public class ImageID10
    {
        private string ownerField;
        private string mediaDimensionFormatField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MediaDimensionFormat
        {
            get
            {
                return this.mediaDimensionFormatField;
            }
            set
            {
                this.mediaDimensionFormatField = value;
            }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class MediaAttachmentTypeAttachmentURI10
    {
        private string refsField;
        private string valueField;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        [System.Xml.Serialization.XmlTextAttribute(DataType = "anyURI")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class AssociatedObjectBaseType10
    {
        private string refsField;
        private bool approxIndField;
        private bool approxIndFieldSpecified;
        private bool refundAllIndField;
        private bool refundAllIndFieldSpecified;
        private bool exemptAllIndField;
        private bool exemptAllIndFieldSpecified;
        private bool allGuaranteeIndField;
        private bool allGuaranteeIndFieldSpecified;
        private bool disclosureIndField;
        private bool disclosureIndFieldSpecified;
        private bool browserIndField;
        private bool browserIndFieldSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd
        {
            get
            {
                return this.refundAllIndField;
            }
            set
            {
                this.refundAllIndField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified
        {
            get
            {
                return this.refundAllIndFieldSpecified;
            }
            set
            {
                this.refundAllIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd
        {
            get
            {
                return this.exemptAllIndField;
            }
            set
            {
                this.exemptAllIndField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified
        {
            get
            {
                return this.exemptAllIndFieldSpecified;
            }
            set
            {
                this.exemptAllIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllGuaranteeInd
        {
            get
            {
                return this.allGuaranteeIndField;
            }
            set
            {
                this.allGuaranteeIndField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllGuaranteeIndSpecified
        {
            get
            {
                return this.allGuaranteeIndFieldSpecified;
            }
            set
            {
                this.allGuaranteeIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisclosureInd
        {
            get
            {
                return this.disclosureIndField;
            }
            set
            {
                this.disclosureIndField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisclosureIndSpecified
        {
            get
            {
                return this.disclosureIndFieldSpecified;
            }
            set
            {
                this.disclosureIndFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BrowserInd
        {
            get
            {
                return this.browserIndField;
            }
            set
            {
                this.browserIndField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BrowserIndSpecified
        {
            get
            {
                return this.browserIndFieldSpecified;
            }
            set
            {
                this.browserIndFieldSpecified = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class OrdViewMetadataType
    {
        private PassengerMetadata5[] passengerMetadataField;
        private OrdViewMetadataTypeOtherMetadata[] otherField;
        [System.Xml.Serialization.XmlElementAttribute("PassengerMetadata")]
        public PassengerMetadata5[] PassengerMetadata
        {
            get
            {
                return this.passengerMetadataField;
            }
            set
            {
                this.passengerMetadataField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public OrdViewMetadataTypeOtherMetadata[] Other
        {
            get
            {
                return this.otherField;
            }
            set
            {
                this.otherField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadata", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public class PassengerMetadata5 : PassengerMetadataType9
    {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class PassengerMetadataType9 : MetadataObjectBaseType9
    {
        private PassengerMetadataTypeNameDetail9 nameDetailField;
        public PassengerMetadataTypeNameDetail9 NameDetail
        {
            get
            {
                return this.nameDetailField;
            }
            set
            {
                this.nameDetailField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public class PassengerMetadataTypeNameDetail9
    {
        private string[] givenNamePrefixField;
        private string[] titleSuffixField;
        private string surnamePrefixField;
        private string[] surnameSuffixField;
        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix
        {
            get
            {
                return this.givenNamePrefixField;
            }
            set
            {
                this.givenNamePrefixField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix
        {
            get
            {
                return this.titleSuffixField;
            }
            set
            {
                this.titleSuffixField = value;
            }
        }
        public string SurnamePrefix
        {
            get
            {
                return this.surnamePrefixField;
            }
            set
            {
                this.surnamePrefixField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix
        {
            get
            {
                return this.surnameSuffixField;
            }
            set
            {
                this.surnameSuffixField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType10))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class MetadataObjectBaseType9
    {
        private AugmentationPoint9 augmentationPointField;
        private string refsField;
        private string metadataKeyField;
        public AugmentationPoint9 AugmentationPoint
        {
            get
            {
                return this.augmentationPointField;
            }
            set
            {
                this.augmentationPointField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string MetadataKey
        {
            get
            {
                return this.metadataKeyField;
            }
            set
            {
                this.metadataKeyField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugmentationPoint", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public class AugmentationPoint9 : AugPointInfoType9
    {
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointInfoType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class AugPointInfoType9
    {
        private AugPointType9[] augPointField;
        private AugPointListType9 listsField;
        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugPointType9[] AugPoint
        {
            get
            {
                return this.augPointField;
            }
            set
            {
                this.augPointField = value;
            }
        }
        public AugPointListType9 Lists
        {
            get
            {
                return this.listsField;
            }
            set
            {
                this.listsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class AugPointType9
    {
        private System.Xml.XmlElement anyField;
        private object[] itemsField;
        private ItemsChoiceType76[] itemsElementNameField;
        private string keyField;
        private string ownerField;
        private string seqField;
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any
        {
            get
            {
                return this.anyField;
            }
            set
            {
                this.anyField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Amex", typeof(Amex), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("BaggageAllowance", typeof(BaggageAllowance), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CCApprovalCode", typeof(CCApprovalCode), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(ClassOfService), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Combinability", typeof(Combinability), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CompanyIndex", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyCode", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CustomParams", typeof(CustomParams), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Diagnostics", typeof(Diagnostics), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DiscountDesignator", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPenalty", typeof(object), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPrice", typeof(object), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareCodePriceIndicator", typeof(FareCodePriceIndicator), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareRefKey", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FeeGroup", typeof(FeeGroup), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FullCalendarOffer", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IATA_EasyPay", typeof(IATA_EasyPay), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("IndividualIDs", typeof(IndividualIDs), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyAccrual", typeof(LoyaltyAccrual), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("MediaChannel", typeof(MediaChannel), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfSegments", typeof(string), Namespace = "http://ndc.eltatra.com/aug", DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("OnTimePerformance", typeof(OnTimePerformance), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OrderCommission", typeof(OrderCommission), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OriginalPriceCalendar", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", typeof(OtherServiceInformation), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("PaymentPlanInfo", typeof(PaymentPlanInfo), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("RUC", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(Redemption), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceKey", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReshopDifferential", typeof(ReshopDifferential), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SellerFollowUpAction", typeof(SellerFollowUpAction), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest", typeof(SpecialServiceRequest), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TIVA", typeof(TIVA), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TicketingDateTime", typeof(TicketingDateTime), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TrackID", typeof(string), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UATPReportingData", typeof(UATPReportingData), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UserInput", typeof(UserInput), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("VoucherPin", typeof(VoucherPin), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Vouchers", typeof(Vouchers), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("WaiverCode", typeof(WaiverCode), Namespace = "http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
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
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType76[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Seq
        {
            get
            {
                return this.seqField;
            }
            set
            {
                this.seqField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AugPointListType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointListType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class AugPointListType9 : ListBaseType9
    {
        private AugPointListTypeList9[] listField;
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public AugPointListTypeList9[] List
        {
            get
            {
                return this.listField;
            }
            set
            {
                this.listField = value;
            }
        }
    }
}
