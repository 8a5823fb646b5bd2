/*
 * Names the value kinds a system setting can have: String, Int or Json.
 */
namespace MivoNix.Options;

public enum SysSettingTypeEnum
{
    String,
    Int,
    Json
}
