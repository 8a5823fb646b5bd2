using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.eNETT
{
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/eNett.PublicServices.vNett.Host.ViewModels.v2")]
    [XmlRootAttribute("VanHistoryCollection", Namespace = "http://schemas.datacontract.org/2004/07/eNett.PublicServices.vNett.Host.ViewModels.v2", IsNullable = true)]
    public class VanHistoryCollection1 : VanHistoryCollection {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/eNett.PublicServices.vNett.Host.ViewModels.v2")]
    public class VanHistoryCollection
    {
        [XmlElementAttribute("VanHistory", IsNullable = true)]
        public VanHistory[] VanHistory;
    }

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.datacontract.org/2004/07/eNett.PublicServices.vNett.Host.ViewModels.v2")]
    [XmlRootAttribute("FxHistoryCollection", Namespace = "http://schemas.datacontract.org/2004/07/eNett.PublicServices.vNett.Host.ViewModels.v2", IsNullable = true)]
    public class FxHistoryCollection1 : FxHistoryCollection {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(Namespace = "http://schemas.datacontract.org/2004/07/eNett.PublicServices.vNett.Host.ViewModels.v2")]
    public class FxHistoryCollection
    {
        [XmlElementAttribute("FxHistory", IsNullable = true)]
        public FxHistory[] FxHistory;
    }
}
