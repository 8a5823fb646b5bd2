/*
 * A single transcription kind, AirStatus, with value 0.
 */
namespace EVDEFEN.Travel.DataFabric.Gds
{
    public enum TranscriptionTypeEnum
    {
        AirStatus
    }
}
