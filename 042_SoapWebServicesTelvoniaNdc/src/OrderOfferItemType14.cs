namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderOfferItemType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class OrderOfferItemType14
    {

        private OfferItemID14 offerItemIDField;

        private OrderOfferItemTypeOfferItemType14 offerItemTypeField;

        private OfferItemTimeLimitSetTypeTimeLimit14[] timeLimitsField;

        private string refsField;

        public OfferItemID14 OfferItemID
        {
            get //FONK_OZELLIK_GERI_DONDUR: OfferItemID
            {
                return this.offerItemIDField;
            }
            set //FONK_OZELLIK_AYARLA: OfferItemID
            {
                this.offerItemIDField = value;
            }
        }

        public OrderOfferItemTypeOfferItemType14 OfferItemType
        {
            get //FONK_OZELLIK_GERI_DONDUR: OfferItemType
            {
                return this.offerItemTypeField;
            }
            set //FONK_OZELLIK_AYARLA: OfferItemType
            {
                this.offerItemTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable=false)]
        public OfferItemTimeLimitSetTypeTimeLimit14[] TimeLimits
        {
            get //FONK_OZELLIK_GERI_DONDUR: TimeLimits
            {
                return this.timeLimitsField;
            }
            set //FONK_OZELLIK_AYARLA: TimeLimits
            {
                this.timeLimitsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get //FONK_OZELLIK_GERI_DONDUR: refs
            {
                return this.refsField;
            }
            set //FONK_OZELLIK_AYARLA: refs
            {
                this.refsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemID", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class OfferItemID14 : ItemID_Type14
    {
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemID_Type", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ItemID_Type", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class ItemID_Type14
    {

        private string refsField;

        private string objectKeyField;

        private string ownerField;

        private string webAddressIDField;

        private ItemID_TypeOwnerType14 ownerTypeField;

        private bool ownerTypeFieldSpecified;

        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get //FONK_OZELLIK_GERI_DONDUR: refs
            {
                return this.refsField;
            }
            set //FONK_OZELLIK_AYARLA: refs
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey
        {
            get //FONK_OZELLIK_GERI_DONDUR: ObjectKey
            {
                return this.objectKeyField;
            }
            set //FONK_OZELLIK_AYARLA: ObjectKey
            {
                this.objectKeyField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get //FONK_OZELLIK_GERI_DONDUR: Owner
            {
                return this.ownerField;
            }
            set //FONK_OZELLIK_AYARLA: Owner
            {
                this.ownerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string WebAddressID
        {
            get //FONK_OZELLIK_GERI_DONDUR: WebAddressID
            {
                return this.webAddressIDField;
            }
            set //FONK_OZELLIK_AYARLA: WebAddressID
            {
                this.webAddressIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItemID_TypeOwnerType14 OwnerType
        {
            get //FONK_OZELLIK_GERI_DONDUR: OwnerType
            {
                return this.ownerTypeField;
            }
            set //FONK_OZELLIK_AYARLA: OwnerType
            {
                this.ownerTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified
        {
            get //FONK_OZELLIK_GERI_DONDUR: OwnerTypeSpecified
            {
                return this.ownerTypeFieldSpecified;
            }
            set //FONK_OZELLIK_AYARLA: OwnerTypeSpecified
            {
                this.ownerTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get //FONK_OZELLIK_GERI_DONDUR: Value
            {
                return this.valueField;
            }
            set //FONK_OZELLIK_AYARLA: Value
            {
                this.valueField = value;
            }
        }
    }
}
