namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ProductDetailsTypeLodgingRoomsRoomGuestsGuest
    {
        public ProductDetailsTypeLodgingRoomsRoomGuestsGuest()
        {
            this.LeadGuest = false;
        }

        public ProductDetailsTypeLodgingRoomsRoomGuestsGuestContact Contact;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FullName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Email;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Age;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Index;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndexSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool LeadGuest;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FrequentFlyerNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoyaltyId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Title;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastName;
    }
}
