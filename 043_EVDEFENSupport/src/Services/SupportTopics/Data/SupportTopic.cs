/*
 * Data-contract object for a support topic, carrying its id, name, last-save time, enabled flag
 * and name translations. New instances start enabled with an empty translation list, so
 * Translations is not null unless it is set to null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EVDEFEN.Travel.Services.Translation;

namespace EVDEFEN.Support.Services.SupportTopics.Data
{
  [DataContract]
  public class SupportTopic
  {    
    public SupportTopic()
    {
      Enabled = true;
      Translations = new List<TranslationDto>();
    }

    [DataMember]
    public String TopicId { get; set; }
    
    [DataMember]
    public String TopicName { get; set; }
    
    [DataMember]
    public IList<TranslationDto> Translations { get; set; }

    [DataMember]
    public DateTime LastSave { get; set; }
    
    [DataMember]
    public bool Enabled { get; set; }
  }
}
