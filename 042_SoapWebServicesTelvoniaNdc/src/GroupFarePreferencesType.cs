namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupFarePreferencesType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupFarePreferencesType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class GroupFarePreferencesType9 : object {

        private GroupFarePreferencesTypeGroupFare9[] groupFareField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("GroupFare")]
        public GroupFarePreferencesTypeGroupFare9[] GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class GroupFarePreferencesTypeGroupFare9 : object {

        private GroupFarePreferencesTypeGroupFareFareBasis9[] fareBasisField;

        private string pTCField;

        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public GroupFarePreferencesTypeGroupFareFareBasis9[] FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }

        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }
    }
}
