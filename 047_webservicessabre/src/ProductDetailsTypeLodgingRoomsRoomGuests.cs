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
    public class ProductDetailsTypeLodgingRoomsRoomGuests
    {
        [System.Xml.Serialization.XmlElementAttribute("Guest")]
        public ProductDetailsTypeLodgingRoomsRoomGuestsGuest[] Guest;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified;
    }
}
