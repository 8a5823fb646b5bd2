namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PrePaidProgramQualifier", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = false)]
    public class PrePaidProgramQualifier14
    {

        private PrePaidProgramQualifierPrepaidProgramDetail14 prepaidProgramDetailField;

        private string refsField;

        public PrePaidProgramQualifierPrepaidProgramDetail14 PrepaidProgramDetail
        {
            get
            {
                return this.prepaidProgramDetailField;
            }
            set
            {
                this.prepaidProgramDetailField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    }
}
