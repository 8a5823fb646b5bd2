namespace SoapWebServices.Telvonia.Ndc
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfMediaType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfMediaType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ListOfMediaType8 {
        private ListOfMediaTypeMedia8[] mediaField;

        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public ListOfMediaTypeMedia8[] Media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class ListOfMediaTypeMedia8 {
        private MediaID_Type8 objectIDField;
        private MediaLink8 mediaLinkField;
        private MediaID_Type8 attachmentIDField;
        private Description8[] descriptionsField;
        private string refsField;
        private string listKeyField;
        public MediaID_Type8 ObjectID
        {
            get
            {
                return this.objectIDField;
            }
            set
            {
                this.objectIDField = value;
            }
        }

        public MediaLink8 MediaLink
        {
            get
            {
                return this.mediaLinkField;
            }
            set
            {
                this.mediaLinkField = value;
            }
        }

        public MediaID_Type8 AttachmentID
        {
            get
            {
                return this.attachmentIDField;
            }
            set
            {
                this.attachmentIDField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description8[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey
        {
            get
            {
                return this.listKeyField;
            }
            set
            {
                this.listKeyField = value;
            }
        }
    }
}
