using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc;
/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class UATPReportingData
{
    private UATPReportingDataIK ikField;
    private UATPReportingDataKS ksField;
    private UATPReportingDataDS dsField;
    private UATPReportingDataPK pkField;
    private UATPReportingDataPR prField;
    private UATPReportingDataAK akField;
    private UATPReportingDataAE aeField;
    private UATPReportingDataBD bdField;
    private UATPReportingDataRZ rzField;
    private UATPReportingDataAU auField;
    /// <remarks/>
    public UATPReportingDataIK IK
    {
        get
        {
            return this.ikField;
        }
        set
        {
            this.ikField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataKS KS
    {
        get
        {
            return this.ksField;
        }
        set
        {
            this.ksField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataDS DS
    {
        get
        {
            return this.dsField;
        }
        set
        {
            this.dsField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataPK PK
    {
        get
        {
            return this.pkField;
        }
        set
        {
            this.pkField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataPR PR
    {
        get
        {
            return this.prField;
        }
        set
        {
            this.prField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataAK AK
    {
        get
        {
            return this.akField;
        }
        set
        {
            this.akField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataAE AE
    {
        get
        {
            return this.aeField;
        }
        set
        {
            this.aeField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataBD BD
    {
        get
        {
            return this.bdField;
        }
        set
        {
            this.bdField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataRZ RZ
    {
        get
        {
            return this.rzField;
        }
        set
        {
            this.rzField = value;
        }
    }
    /// <remarks/>
    public UATPReportingDataAU AU
    {
        get
        {
            return this.auField;
        }
        set
        {
            this.auField = value;
        }
    }
}
