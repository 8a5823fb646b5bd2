namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class ListOfServiceBundleTypeServiceBundle6 {

        private string itemCountField;

        private ListOfServiceBundleTypeServiceBundleAssociations6 associationsField;

        private ListOfServiceBundleTypeServiceBundleSelection6 selectionField;

        private ListOfServiceBundleTypeServiceBundleBundleID6 bundleIDField;

        private ServicePriceType6[] priceField;

        private string bundleNameField;

        private string refsField;

        private string listKeyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string ItemCount {
            get {
                return this.itemCountField;
            }
            set {
                this.itemCountField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleAssociations6 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleSelection6 Selection {
            get {
                return this.selectionField;
            }
            set {
                this.selectionField = value;
            }
        }

        public ListOfServiceBundleTypeServiceBundleBundleID6 BundleID {
            get {
                return this.bundleIDField;
            }
            set {
                this.bundleIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType6[] Price {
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
}
