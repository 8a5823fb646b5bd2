using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FutureTicketing.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute("FutureTicketing.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FutureTicketingPNRB
    {
        public string Code;
        public string CityCode;
        public string BranchPCC;
        public string QueueCode;
        public string Date;
        public string Time;
        public short QueueNumber;

        [XmlIgnore()]
        public bool QueueNumberSpecified;
        public string Comment;
        [XmlAttribute("id")]
        public string id;
        [XmlAttribute("index", DataType = "integer")]
        public string index;
        [XmlAttribute("op")]
        public OperationTypePNRB op;

        [XmlIgnore()]
        public bool opSpecified;
        [XmlAttribute("elementId")]
        public string elementId;
        [XmlAttribute("RPH")]
        public string RPH;


    }
}
