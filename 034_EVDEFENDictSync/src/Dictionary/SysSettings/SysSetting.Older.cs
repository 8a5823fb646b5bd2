using EVDEFEN.DictSync.DataAccess;

namespace EVDEFEN.DictSync.Dictionary.SysSettings;

/// <summary>
/// System setting item.
/// Maps to <c>syssetting</c> table.
/// </summary>
public class SysSetting : IDictItem
{
    public SysSetting() {
        Key = "";
    }
    
    public SysSetting(string key, string? stringValue) {
        Key = key;
        StringValue = stringValue;
    }
    
    /// <summary>String key</summary>
    public string Id => Key;
    
    /// <summary>Setting key string identifier</summary>
    public string Key { get; set; }
    
    /// <summary>String value</summary>
    public string? StringValue { get; set; }
    
    /// <summary>Timestamp when record was created</summary>
    public DateTime? Created { get; set; }
    
    /// <summary>Name of user who created the record</summary>
    public string? CreatorName { get; set; }
    
    /// <summary>Timestamp of last modification (maps to <c>lastsave</c> column)</summary>
    public DateTime LastChange { get; set; }
    
    /// <summary>Name of user who made last modification (maps to <c>editorname</c> column)</summary>
    public string? LastAuthor { get; set; }
    
    /// <inheritdoc />
    public void Init(string id)
    {
        Key = id;
    }
    
    /// <inheritdoc />
    public bool Same(IDictItem other)
    {
        // Only Id and StringValue are compared, so a difference in Created, CreatorName,
        // LastChange or LastAuthor alone does not make two settings differ.
        if (other is not SysSetting otherItem) return false;
        
        if (Id != otherItem.Id) return false;
        if (StringValue != otherItem.StringValue) return false;
        
        return true;
    }
}
