namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public class ListOfMediaTypeMedia5
    {
        private MediaID_Type5 objectIDField;

        private MediaLink5 mediaLinkField;

        private MediaID_Type5 attachmentIDField;

        private Description5[] descriptionsField;

        private string refsField;

        private string listKeyField;

        public MediaID_Type5 ObjectID
        {
            get
            {
                return objectIDField;
            }
            set
            {
                objectIDField = value;
            }
        }

        public MediaLink5 MediaLink
        {
            get
            {
                return mediaLinkField;
            }
            set
            {
                mediaLinkField = value;
            }
        }

        public MediaID_Type5 AttachmentID
        {
            get
            {
                return attachmentIDField;
            }
            set
            {
                attachmentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description5[] Descriptions
        {
            get
            {
                return descriptionsField;
            }
            set
            {
                descriptionsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey
        {
            get
            {
                return listKeyField;
            }
            set
            {
                listKeyField = value;
            }
        }
    }
}
