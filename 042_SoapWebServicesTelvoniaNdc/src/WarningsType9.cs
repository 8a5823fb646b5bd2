using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WarningsType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("WarningsType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class WarningsType9 : IWarningsType
    {
        
        private WarningType9[] warningField;
        
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType9[] Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }

        IWarningType[] IWarningsType.Warning => Warning;
    }
}
