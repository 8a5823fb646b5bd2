namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IncentiveProgramType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class IncentiveProgramType1
    {
        public string LoyaltyMemberID;

        public string Name;

        public string AirlineCode;

        public string ProgramStatus;
    }
}
