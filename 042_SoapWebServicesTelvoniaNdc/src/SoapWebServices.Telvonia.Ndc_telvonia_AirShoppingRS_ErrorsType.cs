
namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorsType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ErrorsType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class ErrorsType1 : IErrorsType {

        private ErrorType1[] errorField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ErrorType1[] Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        IFreeTextType[] IErrorsType.Error => this.Error;
    }
}
