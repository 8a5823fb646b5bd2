namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class ListOfServiceBundleTypeServiceBundle18 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemCount
        {
            get
            {
                return this.itemCountField;
            }
            set
            {
                this.itemCountField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleAssociations18 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleSelection18 Selection
        {
            get
            {
                return this.selectionField;
            }
            set
            {
                this.selectionField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleBundleID18 BundleID
        {
            get
            {
                return this.bundleIDField;
            }
            set
            {
                this.bundleIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType18[] Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        public string BundleName
        {
            get
            {
                return this.bundleNameField;
            }
            set
            {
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

        private string itemCountField;

        private ListOfServiceBundleTypeServiceBundleAssociations18 associationsField;

        private ListOfServiceBundleTypeServiceBundleSelection18 selectionField;

        private ListOfServiceBundleTypeServiceBundleBundleID18 bundleIDField;

        private ServicePriceType18[] priceField;

        private string bundleNameField;

        private string refsField;

        private string listKeyField;
    }
}
