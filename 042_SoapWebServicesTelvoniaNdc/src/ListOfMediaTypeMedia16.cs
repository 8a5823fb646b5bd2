using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
public class ListOfMediaTypeMedia16
{
    private MediaID_Type16 objectIDField;
    
    private MediaLink16 mediaLinkField;
    
    private MediaID_Type16 attachmentIDField;
    
    private Description16[] descriptionsField;
    
    private string refsField;
    
    private string listKeyField;

    public MediaID_Type16 ObjectID
    {
        get
        {
            return objectIDField;
        }
        set
        {
            objectIDField = value;
        }
    }

    public MediaLink16 MediaLink
    {
        get
        {
            return mediaLinkField;
        }
        set
        {
            mediaLinkField = value;
        }
    }

    public MediaID_Type16 AttachmentID
    {
        get
        {
            return attachmentIDField;
        }
        set
        {
            attachmentIDField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
    public Description16[] Descriptions
    {
        get
        {
            return descriptionsField;
        }
        set
        {
            descriptionsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string ListKey
    {
        get
        {
            return listKeyField;
        }
        set
        {
            listKeyField = value;
        }
    }
}
