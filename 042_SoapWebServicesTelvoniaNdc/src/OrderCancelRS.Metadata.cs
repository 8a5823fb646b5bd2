using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CountryMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("CountryMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class CountryMetadataType7 : MetadataObjectBaseType7
    {
        private string iCAO_CodeField;

        private string nameField;

        private Position7 positionField;

        public string ICAO_Code
        {
            get
            {
                return this.iCAO_CodeField;
            }
            set
            {
                this.iCAO_CodeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public Position7 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ContentMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("ContentMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class ContentMetadataType7 : MetadataObjectBaseType7 {
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ContactMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("ContactMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class ContactMetadataType7 : MetadataObjectBaseType7
    {
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CodesetMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("CodesetMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class CodesetMetadataType7 : MetadataObjectBaseType7
    {
        private CodesetMetadataTypeSource7 sourceField;

        private CodesetMetadataTypeOtherLanguage7 otherLanguageField;

        public CodesetMetadataTypeSource7 Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        public CodesetMetadataTypeOtherLanguage7 OtherLanguage
        {
            get
            {
                return this.otherLanguageField;
            }
            set
            {
                this.otherLanguageField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public class CodesetMetadataTypeSource7
    {
        private CodesetMetadataTypeSourceOwnerID7 ownerIDField;

        private string fileField;

        private string versionField;

        public CodesetMetadataTypeSourceOwnerID7 OwnerID
        {
            get
            {
                return this.ownerIDField;
            }
            set
            {
                this.ownerIDField = value;
            }
        }

        public string File
        {
            get
            {
                return this.fileField;
            }
            set
            {
                this.fileField = value;
            }
        }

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
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public class CodesetMetadataTypeSourceOwnerID7
    {
        private string nameField;

        private string valueField;

        [XmlAttribute]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlText]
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

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public class CodesetMetadataTypeOtherLanguage7
    {
        private LanguageCode7 languageCodeField;

        private string descriptionField;

        public LanguageCode7 LanguageCode
        {
            get
            {
                return this.languageCodeField;
            }
            set
            {
                this.languageCodeField = value;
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
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CityMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("CityMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class CityMetadataType7 : MetadataObjectBaseType7
    {
        private Direction7[] directionsField;

        private Position7 positionField;

        [XmlArrayItem("Direction", IsNullable = false)]
        public Direction7[] Directions
        {
            get
            {
                return this.directionsField;
            }
            set
            {
                this.directionsField = value;
            }
        }

        public Position7 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AirportMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("AirportMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class AirportMetadataType8 : MetadataObjectBaseType7
    {
        private ContactsContact7[] contactsField;

        private Direction7[] directionsField;

        private Position7 positionField;

        [XmlArrayItem("Contact", IsNullable = false)]
        public ContactsContact7[] Contacts
        {
            get
            {
                return this.contactsField;
            }
            set
            {
                this.contactsField = value;
            }
        }

        [XmlArrayItem("Direction", IsNullable = false)]
        public Direction7[] Directions
        {
            get
            {
                return this.directionsField;
            }
            set
            {
                this.directionsField = value;
            }
        }

        public Position7 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AircraftMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("AircraftMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class AircraftMetadataType7 : MetadataObjectBaseType7
    {
        private string tailNumberField;

        private string nameField;

        public string TailNumber
        {
            get
            {
                return this.tailNumberField;
            }
            set
            {
                this.tailNumberField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AddressMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("AddressMetadataType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class AddressMetadataType8 : MetadataObjectBaseType7
    {
        private Position7 positionField;

        private string addressTypeField;

        private AddressMetadataTypeFieldName7[] addressFieldsField;

        public Position7 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }

        public string AddressType
        {
            get
            {
                return this.addressTypeField;
            }
            set
            {
                this.addressTypeField = value;
            }
        }

        [XmlArrayItem("FieldName", IsNullable = false)]
        public AddressMetadataTypeFieldName7[] AddressFields
        {
            get
            {
                return this.addressFieldsField;
            }
            set
            {
                this.addressFieldsField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public class AddressMetadataTypeFieldName7
    {
        private bool mandatoryField;

        private string valueField;

        [XmlAttribute()]
        public bool Mandatory
        {
            get
            {
                return this.mandatoryField;
            }
            set
            {
                this.mandatoryField = value;
            }
        }

        [XmlText()]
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

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRoot("AssociatedObjectBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class AssociatedObjectBaseType7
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
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [XmlAttribute()]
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

        [XmlIgnore()]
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

        [XmlAttribute()]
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

        [XmlIgnore()]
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

        [XmlAttribute()]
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

        [XmlIgnore()]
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

        [XmlAttribute()]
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

        [XmlIgnore()]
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

        [XmlAttribute()]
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

        [XmlIgnore()]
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

        [XmlAttribute()]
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

        [XmlIgnore()]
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
}
