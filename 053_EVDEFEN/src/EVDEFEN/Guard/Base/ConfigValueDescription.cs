/*
 * Describes one configuration setting for editing: its key, data type, title, optional plain or
 * HTML description, optional list of allowed enum values, sort order and secret flag. Json.NET
 * builds instances through the marked constructors.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base;

public class ConfigValueDescription
 {
 
   [JsonConstructor]
   public ConfigValueDescription(string key, ConfigDataTypeEnum dataType, string title, string description = null, bool descriptionIsHtml = false, EnumItemDescription[] enumDescriptions = null, int order = 0, bool secret = false)
   {
      Key = key;
      DataType = dataType;
      Description = description;
      DescriptionIsHtml = descriptionIsHtml;
      Title = title;
      EnumDescriptions = enumDescriptions;
      Order = order;
      Secret = secret;
   }
  
   
   public string Key { get; }
  
   public ConfigDataTypeEnum DataType { get; }
   
   public string Title { get; }
   
   public string Description { get; }
   
   public bool DescriptionIsHtml { get; }
   
   /// <summary>
   /// EnumDescriptions and Order stay settable after construction, unlike the other properties.
   /// </summary>
   public EnumItemDescription[] EnumDescriptions { get; set;} 
   
   public int Order { get; set; }

   /// <summary>
   /// The value is a secret (a password, a token) and is not shown back.
   /// </summary>
   public bool Secret { get; }

   /// <summary>
   /// One allowed value of an enum-typed setting, with its own plain or HTML description.
   /// </summary>
   public struct EnumItemDescription
   {
      [JsonConstructor]
      public EnumItemDescription(string value, string description, bool descriptionIsHtml = false)
      {
         Value = value;
         Description = description;
         DescriptionIsHtml = descriptionIsHtml;
      }
      
      public string Value { get;  }
      public string Description { get;  }
      
      public bool DescriptionIsHtml { get; }
   }
 
 }
