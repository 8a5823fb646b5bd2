namespace webservices.amadeus
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TNLRES_00_1_1A", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InteractiveFreeTextTypeI7 {
        public FreeTextQualificationTypeI9 freetextDetail;

        /// <summary>
        /// Composite message text (eg. AAAMUC RMKS6Z/RM ABC).
        /// </summary>
        public string text;
    }
}
