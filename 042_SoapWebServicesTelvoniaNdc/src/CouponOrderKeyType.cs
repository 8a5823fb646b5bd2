using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Xml.Serialization.XmlType(TypeName = "CouponOrderKeyType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CouponOrderKeyType8
    {

        private OrderID8 orderIDField;

        private OrderItemID8 orderItemIDField;

        private OfferItemID8 offerItemIDField;

        private ServiceID8[] serviceIDField;

        private BookingReference8 bookingReferenceField;

        private ShoppingResponseID8 shoppingResponseIDField;

        public OrderID8 OrderID
        {
            get => orderIDField;
            set => orderIDField = value;
        }

        public OrderItemID8 OrderItemID
        {
            get => orderItemIDField;
            set => orderItemIDField = value;
        }

        public OfferItemID8 OfferItemID
        {
            get => offerItemIDField;
            set => offerItemIDField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID8[] ServiceID
        {
            get => serviceIDField;
            set => serviceIDField = value;
        }

        public BookingReference8 BookingReference
        {
            get => bookingReferenceField;
            set => bookingReferenceField = value;
        }

        public ShoppingResponseID8 ShoppingResponseID
        {
            get => shoppingResponseIDField;
            set => shoppingResponseIDField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReference", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingReference8 : BookingReferenceType8
    {
    }

    [System.Xml.Serialization.XmlType(TypeName = "BookingReferenceType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReferenceType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingReferenceType8
    {

        private string typeField;

        private string idField;

        private object itemField;

        private string refsField;

        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        public string ID
        {
            get => idField;
            set => idField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(BookingReferenceTypeAirlineID8))]
        [System.Xml.Serialization.XmlElementAttribute("OtherID", typeof(BookingReferenceTypeOtherID8))]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingReferenceTypeAirlineID8 : AirlineID_Type8
    {

        private string nameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get => nameField;
            set => nameField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingReferenceTypeOtherID8
    {

        private string refsField;

        private string objectMetaReferencesField;

        private string nameField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string ObjectMetaReferences
        {
            get => objectMetaReferencesField;
            set => objectMetaReferencesField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get => nameField;
            set => nameField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ShoppingResponseID", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShoppingResponseID8 : ShoppingResponseID_Type8
    {
    }

    [System.Xml.Serialization.XmlType(TypeName = "ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ShoppingResponseID_Type", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShoppingResponseID_Type8
    {

        private string ownerField;

        private ShoppingResponseID_TypeResponseID8 responseIDField;

        private string refsField;

        public string Owner
        {
            get => ownerField;
            set => ownerField = value;
        }

        public ShoppingResponseID_TypeResponseID8 ResponseID
        {
            get => responseIDField;
            set => responseIDField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ShoppingResponseID_TypeResponseID8
    {

        private string refsField;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => refsField;
            set => refsField = value;
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get => valueField;
            set => valueField = value;
        }
    }
}
