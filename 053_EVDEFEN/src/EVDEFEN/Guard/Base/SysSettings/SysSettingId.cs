namespace EVDEFEN.Guard.Base.SysSettings;

/// <summary>
/// Identifies a system setting kept by the guard.
/// </summary>
public enum SysSettingId
{
    Evolution_DocId,
}
