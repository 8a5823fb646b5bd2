using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FareQualifierType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    public class FareQualifierType8
    {

        private AirlineID8 airlineIDField;

        private FareQualifierTypeCompanyIndex8 companyIndexField;

        private object itemField;

        private string refsField;

        /// <remarks/>
        public AirlineID8 AirlineID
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
        public FareQualifierTypeCompanyIndex8 CompanyIndex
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(FareQualifierTypeAccount8))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(FareQualifierTypeContract8))]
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

        /// <remarks/>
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
