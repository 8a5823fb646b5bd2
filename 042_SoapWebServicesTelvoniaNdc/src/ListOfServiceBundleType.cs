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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class ListOfServiceBundleType8 {
        private ListOfServiceBundleTypeServiceBundle8[] serviceBundleField;

        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle8[] ServiceBundle {
            get {
                return this.serviceBundleField;
            }
            set {
                this.serviceBundleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class ListOfServiceBundleTypeServiceBundle8 {
        private string itemCountField;
        private ListOfServiceBundleTypeServiceBundleAssociations8 associationsField;
        private ListOfServiceBundleTypeServiceBundleSelection8 selectionField;
        private ListOfServiceBundleTypeServiceBundleBundleID8 bundleIDField;
        private ServicePriceType8[] priceField;
        private string bundleNameField;
        private string refsField;
        private string listKeyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleAssociations8 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleSelection8 Selection {
            get {
                return this.selectionField;
            }
            set {
                this.selectionField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleBundleID8 BundleID {
            get {
                return this.bundleIDField;
            }
            set {
                this.bundleIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType8[] Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public string BundleName {
            get {
                return this.bundleNameField;
            }
            set {
                this.bundleNameField = value;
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
