using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(TypeName = "FareQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("FareQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class FareQualifierType15
    {

        private AirlineID15 airlineIDField;

        private FareQualifierTypeCompanyIndex15 companyIndexField;

        private object itemField;

        private string refsField;

        public AirlineID15 AirlineID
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

        public FareQualifierTypeCompanyIndex15 CompanyIndex
        {
            get
            {
                return this.companyIndexField;
            }
            set
            {
                this.companyIndexField = value;
            }
        }

        [XmlElementAttribute("Account", typeof(FareQualifierTypeAccount15))]
        [XmlElementAttribute("Contract", typeof(FareQualifierTypeContract15))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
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
