/*
 * Names seven dictionary processing kinds: three uploads, three downloads and a check.
 */
namespace EVDEFEN.Control.Data.Dictionary;
public enum DictProcessingTypeEnum
{
    FullUpload,
    ChangesUpload,
    PartialUpload,
    FullDownload,
    ChangesDownload,
    PartialDownload,
    Check
}
