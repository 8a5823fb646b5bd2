using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName = "RenderingParameterType", Namespace = "http://eltatra.com/flx/FareRulesRQ"), XmlRootAttribute("RenderingParameterType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class RenderingParameterType2
    {
        private RenderingParameterTypeParameter2[] parameterField;

        private string refsField;

        [XmlElement("Parameter")]
        public RenderingParameterTypeParameter2[] Parameter
        {
            get
            {
                return parameterField;
            }
            set
            {
                parameterField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName = "RenderingInstructionsType", Namespace = "http://eltatra.com/flx/FareRulesRQ"), XmlRootAttribute("RenderingInstructionsType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class RenderingInstructionsType2
    {
        private string methodField;

        private RenderingInstructionsTypeOutputFormat2 outputFormatField;

        private RenderingInstructionsTypeAttachmentURI2 attachmentURIField;

        private string attachmentSizeField;

        private RenderingInstructionsTypeParameters2 parametersField;

        private RenderingInstructionsTypeOverview2 overviewField;

        private string refsField;

        public string Method
        {
            get
            {
                return methodField;
            }
            set
            {
                methodField = value;
            }
        }

        public RenderingInstructionsTypeOutputFormat2 OutputFormat
        {
            get
            {
                return outputFormatField;
            }
            set
            {
                outputFormatField = value;
            }
        }

        public RenderingInstructionsTypeAttachmentURI2 AttachmentURI
        {
            get
            {
                return attachmentURIField;
            }
            set
            {
                attachmentURIField = value;
            }
        }

        public string AttachmentSize
        {
            get
            {
                return attachmentSizeField;
            }
            set
            {
                attachmentSizeField = value;
            }
        }

        public RenderingInstructionsTypeParameters2 Parameters
        {
            get
            {
                return parametersField;
            }
            set
            {
                parametersField = value;
            }
        }

        public RenderingInstructionsTypeOverview2 Overview
        {
            get
            {
                return overviewField;
            }
            set
            {
                overviewField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class RenderingInstructionsTypeOutputFormat2
    {
        private string valueField;

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class RenderingInstructionsTypeAttachmentURI2
    {
        private string valueField;

        [XmlTextAttribute(DataType = "anyURI")]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class RenderingInstructionsTypeOverview2
    {
        private string valueField;

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName = "MediaAttachmentType", Namespace = "http://eltatra.com/flx/FareRulesRQ"), XmlRootAttribute("MediaAttachmentType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class MediaAttachmentType2
    {
        private ImageID2 imageIDField;

        private MediaAttachmentTypeAttachmentURI2 attachmentURIField;

        private string descriptionField;

        private string mimetypeField;

        private string fileKbSizeField;

        private RenderingInstructionsType2 renderingField;

        private byte[] contentField;

        private string refsField;

        public ImageID2 ImageID
        {
            get
            {
                return imageIDField;
            }
            set
            {
                imageIDField = value;
            }
        }

        public MediaAttachmentTypeAttachmentURI2 AttachmentURI
        {
            get
            {
                return attachmentURIField;
            }
            set
            {
                attachmentURIField = value;
            }
        }

        public string Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
            }
        }

        public string Mimetype
        {
            get
            {
                return mimetypeField;
            }
            set
            {
                mimetypeField = value;
            }
        }

        public string FileKbSize
        {
            get
            {
                return fileKbSizeField;
            }
            set
            {
                fileKbSizeField = value;
            }
        }

        public RenderingInstructionsType2 Rendering
        {
            get
            {
                return renderingField;
            }
            set
            {
                renderingField = value;
            }
        }

        [XmlElement(DataType = "base64Binary")]
        public byte[] Content
        {
            get
            {
                return contentField;
            }
            set
            {
                contentField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ"), XmlRootAttribute("ImageID", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class ImageID2
    {
        private string ownerField;

        private string mediaDimensionFormatField;

        private string valueField;

        [XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return ownerField;
            }
            set
            {
                ownerField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string MediaDimensionFormat
        {
            get
            {
                return mediaDimensionFormatField;
            }
            set
            {
                mediaDimensionFormatField = value;
            }
        }

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class MediaAttachmentTypeAttachmentURI2
    {
        private string refsField;

        private string valueField;

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }

        [XmlTextAttribute(DataType = "anyURI")]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName = "AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/FareRulesRQ"), XmlRootAttribute("AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class AssociatedObjectBaseType2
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

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }

        [XmlAttribute]
        public bool ApproxInd
        {
            get
            {
                return approxIndField;
            }
            set
            {
                approxIndField = value;
            }
        }

        [XmlIgnore]
        public bool ApproxIndSpecified
        {
            get
            {
                return approxIndFieldSpecified;
            }
            set
            {
                approxIndFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public bool RefundAllInd
        {
            get
            {
                return refundAllIndField;
            }
            set
            {
                refundAllIndField = value;
            }
        }

        [XmlIgnore]
        public bool RefundAllIndSpecified
        {
            get
            {
                return refundAllIndFieldSpecified;
            }
            set
            {
                refundAllIndFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public bool ExemptAllInd
        {
            get
            {
                return exemptAllIndField;
            }
            set
            {
                exemptAllIndField = value;
            }
        }

        [XmlIgnore]
        public bool ExemptAllIndSpecified
        {
            get
            {
                return exemptAllIndFieldSpecified;
            }
            set
            {
                exemptAllIndFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public bool AllGuaranteeInd
        {
            get
            {
                return allGuaranteeIndField;
            }
            set
            {
                allGuaranteeIndField = value;
            }
        }

        [XmlIgnore]
        public bool AllGuaranteeIndSpecified
        {
            get
            {
                return allGuaranteeIndFieldSpecified;
            }
            set
            {
                allGuaranteeIndFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public bool DisclosureInd
        {
            get
            {
                return disclosureIndField;
            }
            set
            {
                disclosureIndField = value;
            }
        }

        [XmlIgnore]
        public bool DisclosureIndSpecified
        {
            get
            {
                return disclosureIndFieldSpecified;
            }
            set
            {
                disclosureIndFieldSpecified = value;
            }
        }

        [XmlAttribute]
        public bool BrowserInd
        {
            get
            {
                return browserIndField;
            }
            set
            {
                browserIndField = value;
            }
        }

        [XmlIgnore]
        public bool BrowserIndSpecified
        {
            get
            {
                return browserIndFieldSpecified;
            }
            set
            {
                browserIndFieldSpecified = value;
            }
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRS"), XmlRootAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class AirShopResMetadataType
    {
        private AirShopResMetadataTypeShopping shoppingField;

        private AirShopResMetadataTypePassenger passengerField;

        private AirShopResMetadataTypeOtherMetadata[] otherField;

        public AirShopResMetadataTypeShopping Shopping
        {
            get
            {
                return shoppingField;
            }
            set
            {
                shoppingField = value;
            }
        }

        public AirShopResMetadataTypePassenger Passenger
        {
            get
            {
                return passengerField;
            }
            set
            {
                passengerField = value;
            }
        }

        [XmlArrayItemAttribute("OtherMetadata", IsNullable = false)]
        public AirShopResMetadataTypeOtherMetadata[] Other
        {
            get
            {
                return otherField;
            }
            set
            {
                otherField = value;
            }
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS"), XmlRootAttribute("ShopMetadataGroup", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class ShopMetadataGroup1
    {
        private object[] baggageField;

        private Fare1 fareField;

        private object[] flightField;

        private DirectionMetadatas1[] locationField;

        private object[] offerField;

        private DiscountMetadatas1[] pricingField;

        private Qualifier1 qualifierField;

        private object[] seatField;

        [XmlArrayItemAttribute("BaggageDetailMetadata", typeof(BaggageDetailMetadata1), IsNullable = false)]
        [XmlArrayItemAttribute("BaggageDisclosureMetadatas", typeof(BaggageDisclosureMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("BaggageQueryMetadata", typeof(BaggageQueryMetadata1), IsNullable = false)]
        [XmlArrayItemAttribute("CarryOnBagMetadatas", typeof(CarryOnBagMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("CheckedBagMetadatas", typeof(CheckedBagMetadatas1), IsNullable = false)]
        public object[] Baggage
        {
            get
            {
                return baggageField;
            }
            set
            {
                baggageField = value;
            }
        }

        public Fare1 Fare
        {
            get
            {
                return fareField;
            }
            set
            {
                fareField = value;
            }
        }

        [XmlArrayItemAttribute("FlightMetadatas", typeof(FlightMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("ItineraryMetadata", typeof(ItineraryMetadata1), IsNullable = false)]
        public object[] Flight
        {
            get
            {
                return flightField;
            }
            set
            {
                flightField = value;
            }
        }

        [XmlArrayItemAttribute("DirectionMetadatas", IsNullable = false)]
        public DirectionMetadatas1[] Location
        {
            get
            {
                return locationField;
            }
            set
            {
                locationField = value;
            }
        }

        [XmlArrayItemAttribute("DisclosureMetadatas", typeof(DisclosureMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("OfferInstructionMetadatas", typeof(OfferInstructionMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("OfferMetadatas", typeof(OfferMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("OfferPenaltyMetadatas", typeof(OfferPenaltyMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("OfferTermsMetadatas", typeof(OfferTermsMetadatas1), IsNullable = false)]
        public object[] Offer
        {
            get
            {
                return offerField;
            }
            set
            {
                offerField = value;
            }
        }

        [XmlArrayItemAttribute("DiscountMetadatas", IsNullable = false)]
        public DiscountMetadatas1[] Pricing
        {
            get
            {
                return pricingField;
            }
            set
            {
                pricingField = value;
            }
        }

        public Qualifier1 Qualifier
        {
            get
            {
                return qualifierField;
            }
            set
            {
                qualifierField = value;
            }
        }

        [XmlArrayItemAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas1), IsNullable = false)]
        [XmlArrayItemAttribute("SeatMetadatas", typeof(SeatMetadatas1), IsNullable = false)]
        public object[] Seat
        {
            get
            {
                return seatField;
            }
            set
            {
                seatField = value;
            }
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS"), XmlRootAttribute("BaggageDetailMetadata", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class BaggageDetailMetadata1 : BaggageDetailMetadataType1
    {
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName = "BaggageDetailMetadataType", Namespace = "http://eltatra.com/flx/AirShoppingRS"), XmlRootAttribute("BaggageDetailMetadataType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class BaggageDetailMetadataType1 : MetadataObjectBaseType1
    {
        private Attributes1 attributesField;

        private BaggageDetailMetadataTypeFareTariff1 fareTariffField;

        private string fareRuleField;

        private string fareCatField;

        public Attributes1 Attributes
        {
            get
            {
                return attributesField;
            }
            set
            {
                attributesField = value;
            }
        }

        public BaggageDetailMetadataTypeFareTariff1 FareTariff
        {
            get
            {
                return fareTariffField;
            }
            set
            {
                fareTariffField = value;
            }
        }

        public string FareRule
        {
            get
            {
                return fareRuleField;
            }
            set
            {
                fareRuleField = value;
            }
        }

        public string FareCat
        {
            get
            {
                return fareCatField;
            }
            set
            {
                fareCatField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS"), XmlRootAttribute("Attributes", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class Attributes1 : AttributesType1
    {
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName = "AttributesType", Namespace = "http://eltatra.com/flx/AirShoppingRS"), XmlRootAttribute("AttributesType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class AttributesType1
    {
        private AttributesTypeGroup1 groupField;

        private AttributesTypeSubGroup1 subGroupField;

        private AttributesTypeDesc11 desc1Field;

        private AttributesTypeDesc21 desc2Field;

        private string refsField;

        public AttributesTypeGroup1 Group
        {
            get
            {
                return groupField;
            }
            set
            {
                groupField = value;
            }
        }

        public AttributesTypeSubGroup1 SubGroup
        {
            get
            {
                return subGroupField;
            }
            set
            {
                subGroupField = value;
            }
        }

        public AttributesTypeDesc11 Desc1
        {
            get
            {
                return desc1Field;
            }
            set
            {
                desc1Field = value;
            }
        }

        public AttributesTypeDesc21 Desc2
        {
            get
            {
                return desc2Field;
            }
            set
            {
                desc2Field = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }
    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class AttributesTypeGroup1
    {
        private string codeField;

        private string textField;

        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class AttributesTypeSubGroup1
    {
        private string codeField;

        private string textField;

        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class AttributesTypeDesc11
    {
        private string codeField;

        private string textField;

        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0"), SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class AttributesTypeDesc21
    {
        private string codeField;

        private string textField;

        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }
}
