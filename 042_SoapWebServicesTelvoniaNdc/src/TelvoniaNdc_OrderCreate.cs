namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class OfferDetailInfoAssocType10 {
        
        private string offerInstructionReferencesField;
        
        private string offerPenaltyReferencesField;
        
        private string offerTermReferencesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferInstructionReferences {
            get {
                return offerInstructionReferencesField;
            }
            set {
                offerInstructionReferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string OfferPenaltyReferences {
            get {
                return offerPenaltyReferencesField;
            }
            set {
                offerPenaltyReferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string OfferTermReferences {
            get {
                return offerTermReferencesField;
            }
            set {
                offerTermReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class OfferAssociationsTypeService10 {
        
        private string bundleReferenceField;
        
        private string serviceReferencesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string BundleReference {
            get {
                return bundleReferenceField;
            }
            set {
                bundleReferenceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ServiceReferences {
            get {
                return serviceReferencesField;
            }
            set {
                serviceReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAssocType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class MediaAssocType10 {
        
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("MediaGroupreference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("MediaItems", typeof(MediaAssocTypeMediaItems10))]
        public object[] Items {
            get {
                return itemsField;
            }
            set {
                itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class OtherOfferAssocTypeOtherAssociation10 {
        
        private string typeField;
        
        private string referenceValueField;

        public string Type {
            get {
                return typeField;
            }
            set {
                typeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ReferenceValue {
            get {
                return referenceValueField;
            }
            set {
                referenceValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociations", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class OrderAssociations10 : OrderItemAssociationType20 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemAssociationType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemAssociationType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class OrderItemAssociationType20 {
        
        private OrderItemAssociationTypePassengers10 passengersField;
        
        private GroupType10 groupField;
        
        private OrderItemAssociationTypeFlight10 flightField;
        
        private OrderItemID10[] orderItemsField;
        
        private OfferItemID10[] offerItemsField;
        
        private ServiceID10[] servicesField;
        
        private OtherOrderAssocTypeOtherAssociation10[] otherAssociationsField;
        
        private bool allPassengersIndField;
        
        private bool allPassengersIndFieldSpecified;
        
        private bool wholeItineraryIndField;
        
        private bool wholeItineraryIndFieldSpecified;

        public OrderItemAssociationTypePassengers10 Passengers {
            get {
                return passengersField;
            }
            set {
                passengersField = value;
            }
        }

        public GroupType10 Group {
            get {
                return groupField;
            }
            set {
                groupField = value;
            }
        }

        public OrderItemAssociationTypeFlight10 Flight {
            get {
                return flightField;
            }
            set {
                flightField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OrderItemID", IsNullable=false)]
        public OrderItemID10[] OrderItems {
            get {
                return orderItemsField;
            }
            set {
                orderItemsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OfferItemID", IsNullable=false)]
        public OfferItemID10[] OfferItems {
            get {
                return offerItemsField;
            }
            set {
                offerItemsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceID", IsNullable=false)]
        public ServiceID10[] Services {
            get {
                return servicesField;
            }
            set {
                servicesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public OtherOrderAssocTypeOtherAssociation10[] OtherAssociations {
            get {
                return otherAssociationsField;
            }
            set {
                otherAssociationsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllPassengersInd {
            get {
                return allPassengersIndField;
            }
            set {
                allPassengersIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllPassengersIndSpecified {
            get {
                return allPassengersIndFieldSpecified;
            }
            set {
                allPassengersIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WholeItineraryInd {
            get {
                return wholeItineraryIndField;
            }
            set {
                wholeItineraryIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WholeItineraryIndSpecified {
            get {
                return wholeItineraryIndFieldSpecified;
            }
            set {
                wholeItineraryIndFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class OrderItemAssociationTypePassengers10 {
        
        private string passengerReferencesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerReferences {
            get {
                return passengerReferencesField;
            }
            set {
                passengerReferencesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GroupType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class GroupType10 {
        
        private string nameField;
        
        private string passengerCountField;
        
        private ContactsContact10[] contactsField;
        
        private string refsField;
        
        private string objectKeyField;

        public string Name {
            get {
                return nameField;
            }
            set {
                nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string PassengerCount {
            get {
                return passengerCountField;
            }
            set {
                passengerCountField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact10[] Contacts {
            get {
                return contactsField;
            }
            set {
                contactsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return objectKeyField;
            }
            set {
                objectKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ContactsContact10 {
        
        private AddressContact10 addressContactField;
        
        private EmailContact10 emailContactField;
        
        private OtherContactMethod10 otherContactMethodField;
        
        private PhoneContact10 phoneContactField;
        
        private ContactsContactName10 nameField;
        
        private string contactTypeField;

        public AddressContact10 AddressContact {
            get {
                return addressContactField;
            }
            set {
                addressContactField = value;
            }
        }

        public EmailContact10 EmailContact {
            get {
                return emailContactField;
            }
            set {
                emailContactField = value;
            }
        }

        public OtherContactMethod10 OtherContactMethod {
            get {
                return otherContactMethodField;
            }
            set {
                otherContactMethodField = value;
            }
        }

        public PhoneContact10 PhoneContact {
            get {
                return phoneContactField;
            }
            set {
                phoneContactField = value;
            }
        }

        public ContactsContactName10 Name {
            get {
                return nameField;
            }
            set {
                nameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContactType {
            get {
                return contactTypeField;
            }
            set {
                contactTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressContact", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class AddressContact10 : AddressContactType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddressContactType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddressContactType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class AddressContactType10 : StructuredAddrType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredAddrType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredAddrType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressContactType10))]
    public class StructuredAddrType10 {
        
        private StructuredAddrTypeApplication10 applicationField;
        
        private bool applicationFieldSpecified;
        
        private string[] streetField;
        
        private string buildingRoomField;
        
        private string pO_BoxField;
        
        private string cityNameField;
        
        private string stateProvField;
        
        private string postalCodeField;
        
        private CountryCode10 countryCodeField;
        
        private string countyField;
        
        private string refsField;

        public StructuredAddrTypeApplication10 Application {
            get {
                return applicationField;
            }
            set {
                applicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified {
            get {
                return applicationFieldSpecified;
            }
            set {
                applicationFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Street")]
        public string[] Street {
            get {
                return streetField;
            }
            set {
                streetField = value;
            }
        }

        public string BuildingRoom {
            get {
                return buildingRoomField;
            }
            set {
                buildingRoomField = value;
            }
        }

        public string PO_Box {
            get {
                return pO_BoxField;
            }
            set {
                pO_BoxField = value;
            }
        }

        public string CityName {
            get {
                return cityNameField;
            }
            set {
                cityNameField = value;
            }
        }

        public string StateProv {
            get {
                return stateProvField;
            }
            set {
                stateProvField = value;
            }
        }

        public string PostalCode {
            get {
                return postalCodeField;
            }
            set {
                postalCodeField = value;
            }
        }

        public CountryCode10 CountryCode {
            get {
                return countryCodeField;
            }
            set {
                countryCodeField = value;
            }
        }

        public string County {
            get {
                return countyField;
            }
            set {
                countyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class CountryCode10 : CountryCodeType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryCodeType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCodeType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class CountryCodeType10 {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return objectMetaReferencesField;
            }
            set {
                objectMetaReferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return valueField;
            }
            set {
                valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EmailContact", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class EmailContact10 : EmailType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EmailType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class EmailType10 {
        
        private string applicationField;
        
        private EmailTypeAddress10 addressField;
        
        private string refsField;

        public string Application {
            get {
                return applicationField;
            }
            set {
                applicationField = value;
            }
        }

        public EmailTypeAddress10 Address {
            get {
                return addressField;
            }
            set {
                addressField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailID_Type", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EmailID_Type", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class EmailID_Type10 {
        
        private string refsField;
        
        private string objectMetaReferencesField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return objectMetaReferencesField;
            }
            set {
                objectMetaReferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return valueField;
            }
            set {
                valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherContactMethod", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class OtherContactMethod10 : OtherContactMethodType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ContactCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ContactCoreType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherContactMethodType10))]
    public class ContactCoreType10 {
        
        private string refsField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneContact", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class PhoneContact10 : PhoneContactType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneContactType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneContactType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class PhoneContactType10 : PhoneType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PhoneContactType10))]
    public class PhoneType10 {
        
        private string applicationField;
        
        private PhoneTypeNumber10[] numberField;
        
        private string refsField;

        public string Application {
            get {
                return applicationField;
            }
            set {
                applicationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Number")]
        public PhoneTypeNumber10[] Number {
            get {
                return numberField;
            }
            set {
                numberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class PhoneTypeNumber10 {
        
        private string refsField;
        
        private string countryCodeField;
        
        private string areaCodeField;
        
        private string extensionField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode {
            get {
                return countryCodeField;
            }
            set {
                countryCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCode {
            get {
                return areaCodeField;
            }
            set {
                areaCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension {
            get {
                return extensionField;
            }
            set {
                extensionField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return valueField;
            }
            set {
                valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class ContactsContactName10 {
        
        private ContactsContactNameSurname10 surnameField;
        
        private ContactsContactNameGiven10[] givenField;
        
        private string titleField;
        
        private object surnameSuffixField;
        
        private ContactsContactNameMiddle9[] middleField;
        
        private string refsField;
        
        private string objectMetaReferencesField;

        public ContactsContactNameSurname10 Surname {
            get {
                return surnameField;
            }
            set {
                surnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public ContactsContactNameGiven10[] Given {
            get {
                return givenField;
            }
            set {
                givenField = value;
            }
        }

        public string Title {
            get {
                return titleField;
            }
            set {
                titleField = value;
            }
        }

        public object SurnameSuffix {
            get {
                return surnameSuffixField;
            }
            set {
                surnameSuffixField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public ContactsContactNameMiddle9[] Middle {
            get {
                return middleField;
            }
            set {
                middleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return refsField;
            }
            set {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return objectMetaReferencesField;
            }
            set {
                objectMetaReferencesField = value;
            }
        }
    }
}
