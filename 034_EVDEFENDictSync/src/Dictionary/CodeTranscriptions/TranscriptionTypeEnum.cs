/*
 * Declares transcription kinds; AirStatus is the only member, with value zero.
 */
namespace EVDEFEN.DictSync.Dictionary.CodeTranscriptions;

public enum TranscriptionTypeEnum
{
    AirStatus
};
