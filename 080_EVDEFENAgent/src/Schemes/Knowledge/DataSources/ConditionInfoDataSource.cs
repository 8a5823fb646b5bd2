/*
 * Reads a condition's description, view or screenshot by passing the condition type and the
 * conditions content folder to BaseInfoDataSource. For example, a description is read as markdown
 * from that folder's Descriptions subfolder.
 */
namespace EVDEFEN.Agent.Schemes.Knowledge.DataSources;

public static class ConditionInfoDataSource {
  private const string BaseRelativePath = "Knowledge/Schemes/Content/Conditions";

  public static string GetDescription(string conditionType) {
    return BaseInfoDataSource.GetDescription(conditionType, BaseRelativePath);
  }

  public static string GetView(string conditionType) {
    return BaseInfoDataSource.GetView(conditionType, BaseRelativePath);
  }

  public static BinaryData GetScreenshot(string conditionType) {
    return BaseInfoDataSource.GetScreenshot(conditionType, BaseRelativePath);
  }
}
