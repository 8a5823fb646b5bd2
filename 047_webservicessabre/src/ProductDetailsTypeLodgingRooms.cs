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
    public class ProductDetailsTypeLodgingRooms
    {
        [System.Xml.Serialization.XmlElementAttribute("Room")]
        public ProductDetailsTypeLodgingRoomsRoom[] Room;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfRooms;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfRoomsSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GuestCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuestCountSpecified;
    }
}
