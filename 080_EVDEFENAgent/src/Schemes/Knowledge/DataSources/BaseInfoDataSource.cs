/*
 * Finds a node's content by appending a fixed subfolder to a base path. Through FileHelper it
 * reads the node's markdown description, HTML view or binary screenshot, using the node type as
 * the file name.
 */
using EVDEFEN.Agent.Helpers;
using BelbeRix;

namespace EVDEFEN.Agent.Schemes.Knowledge.DataSources;

public static class BaseInfoDataSource {
  private const string DescriptionRelativePath = "/Descriptions";
  private const string ViewRelativePath = "/Views";
  private const string ScreenshotRelativePath = "/Screenshots";

  public static string GetDescription(string nodeType, string basePath) {
    // The trailing slash is trimmed first, so "base/" and "base" both become "base/Descriptions".
    var path = basePath.EnsureNotEndsWith("/") + DescriptionRelativePath;
    return FileHelper.GetContent(nodeType, path, true, ".md");
  }

  public static string GetView(string nodeType, string basePath) {
    var path = basePath.EnsureNotEndsWith("/") + ViewRelativePath;
    return FileHelper.GetContent(nodeType, path, true, ".html");
  }

  public static BinaryData GetScreenshot(string nodeType, string basePath) {
    var path = basePath.EnsureNotEndsWith("/") + ScreenshotRelativePath;
    return FileHelper.GetBinaryData(nodeType, path, true);
  }
}
