/*
 * Two news template types, for a title or a body.
 */
namespace EVDEFEN.Control.Data;
public enum NewsTemplateTypeEnum
{
    Title,
    Body
}
