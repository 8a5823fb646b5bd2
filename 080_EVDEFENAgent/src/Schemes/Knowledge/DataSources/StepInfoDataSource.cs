/*
 * Reads a step's description, view or screenshot by passing the step type and the steps content
 * folder to BaseInfoDataSource. For example, a view is read as HTML from that folder's Views
 * subfolder.
 */
namespace EVDEFEN.Agent.Schemes.Knowledge.DataSources;

public static class StepInfoDataSource {
  private const string BaseRelativePath = "Knowledge/Schemes/Content/Steps";

  public static string GetDescription(string stepType) {
    return BaseInfoDataSource.GetDescription(stepType, BaseRelativePath);
  }

  public static string GetView(string stepType) {
    return BaseInfoDataSource.GetView(stepType, BaseRelativePath);
  }

  public static BinaryData GetScreenshot(string stepType) {
    return BaseInfoDataSource.GetScreenshot(stepType, BaseRelativePath);
  }
}
