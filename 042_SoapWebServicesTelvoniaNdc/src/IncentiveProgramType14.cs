namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IncentiveProgramType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("IncentiveProgramType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class IncentiveProgramType14
    {

        private string nameField;

        private IncentiveProgramTypeAccountID14 accountIDField;

        private AirlineID14 airlineIDField;

        private IncentiveProgramTypeMemberStatus14 memberStatusField;

        private string refsField;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public IncentiveProgramTypeAccountID14 AccountID
        {
            get
            {
                return this.accountIDField;
            }
            set
            {
                this.accountIDField = value;
            }
        }

        public AirlineID14 AirlineID
        {
            get
            {
                return this.airlineIDField;
            }
            set
            {
                this.airlineIDField = value;
            }
        }

        public IncentiveProgramTypeMemberStatus14 MemberStatus
        {
            get
            {
                return this.memberStatusField;
            }
            set
            {
                this.memberStatusField = value;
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
