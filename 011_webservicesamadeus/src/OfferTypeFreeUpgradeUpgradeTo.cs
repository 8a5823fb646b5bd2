namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class OfferTypeFreeUpgradeUpgradeTo
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SellableProductsTypeSellableProductInvCodeApplication InvCodeApplication;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvCodeApplicationSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvTypeCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsRoom;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRoomSpecified;
    }
}
