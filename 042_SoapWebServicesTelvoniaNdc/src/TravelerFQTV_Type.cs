using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class TravelerFQTV_Type
    {

        private AirlineID airlineIDField;

        private TravelerFQTV_TypeAccount accountField;

        private string programIDField;

        private string refsField;

        /// <remarks/>
        public AirlineID AirlineID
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

        /// <remarks/>
        public TravelerFQTV_TypeAccount Account
        {
            get
            {
                return this.accountField;
            }
            set
            {
                this.accountField = value;
            }
        }

        /// <remarks/>
        public string ProgramID
        {
            get
            {
                return this.programIDField;
            }
            set
            {
                this.programIDField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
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

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class TravelerFQTV_TypeAccount
    {

        private TravelerFQTV_TypeAccountSignInID signInIDField;

        private TravelerFQTV_TypeAccountNumber numberField;

        private string fQTVStatusField;

        private string refsField;

        /// <remarks/>
        public TravelerFQTV_TypeAccountSignInID SignInID
        {
            get
            {
                return this.signInIDField;
            }
            set
            {
                this.signInIDField = value;
            }
        }

        /// <remarks/>
        public TravelerFQTV_TypeAccountNumber Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string FQTVStatus
        {
            get
            {
                return this.fQTVStatusField;
            }
            set
            {
                this.fQTVStatusField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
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
