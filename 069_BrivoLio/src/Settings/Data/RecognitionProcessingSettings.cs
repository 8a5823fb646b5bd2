/*
 * Holds image output height, DPI and a parallelism cap for recognition processing.
 */
namespace BrivoLio.Settings.Data;

public class RecognitionProcessingSettings
{
  public int FinalImageHeight { get; set; }

  public int ImageDpi { get; set; }

  public int MaxDegreeOfParallelism { get; set; }
}
