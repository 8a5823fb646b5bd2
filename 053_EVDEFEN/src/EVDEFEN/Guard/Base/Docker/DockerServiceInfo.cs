/*
 * Data carriers for Docker work: a request to install a compose-based service on a remote server,
 * the text files that request creates, and a description of an existing container. The first two
 * classes carry constructor attributes for both Newtonsoft.Json and System.Text.Json. Either
 * serializer can therefore rebuild them through the constructor, while the public setters still
 * allow later edits. DockerServiceInfo instead relies on required members set in an object
 * initializer, and derives IsCompose from ComposeFilePath.
 */
using System;
using Newtonsoft.Json;
using BelbeRix;

namespace EVDEFEN.Guard.Base.Docker;

/// <summary>
/// Объект данных для передачи запроса на установку сервиса Docker удаленно на сервер
/// </summary>
public class DockerComposeServiceInstallInfo
{
  /// <summary>
  /// Конструктор
  /// </summary>
  /// <param name="localPath">Локальный путь к каталогу сервиса</param>
  /// <param name="composeInfo">Содержимое файла docker-compose.yml и дополнительных файлов плагинов</param>
  /// <param name="createPaths">Относительные относительно локального пути к каталогу сервиса, пути, которые нужно создать на сервере перед установкой  </param>
  /// <param name="textFileCreates">Описания файлов для создания</param>
  [JsonConstructorAttribute]
  [System.Text.Json.Serialization.JsonConstructor]
  public DockerComposeServiceInstallInfo(string? localPath, string? composeInfo, string[]? createPaths, TextFileCreate[]? textFileCreates)
  {
    // Every argument is stored as given; null is accepted for each and nothing here checks the
    // paths or the content.
    LocalPath = localPath;
    ComposeInfo = composeInfo;
    CreatePaths = createPaths;
    TextFileCreates = textFileCreates;
  }
  public string? LocalPath { get; set; }
  public string? ComposeInfo { get; set; }
  public string[]? CreatePaths { get; set; }
  public TextFileCreate[]? TextFileCreates { get; set; }
}
/// <summary>
/// Описание файла на создание
/// </summary>
public class TextFileCreate
{
  /// <summary>
  /// Конструктор
  /// </summary>
  /// <param name="localPath">Построчные относительные пути к создаваемому файлу или каталогу</param>
  /// <param name="body">Содержимое файла</param>
  [JsonConstructorAttribute]
  [System.Text.Json.Serialization.JsonConstructor]
  public TextFileCreate(string? localPath, string? body)
  {
    // Both values are stored as given, and null is accepted for either.
    LocalPath = localPath;
    Body = body;
  }
  /// <summary>
  /// Построчные относительные пути к создаваемому файлу или каталогу
  /// </summary>
  public string? LocalPath { get; set; }
  /// <summary>
  /// Содержимое файла
  /// </summary>
  public string? Body { get; set; }
}

/// <summary>
/// Информация о сервисе Docker
/// </summary>
public class DockerServiceInfo
{
  /// <summary>
  /// Required but nullable: an object initializer must assign Names, though it may assign null.
  /// </summary>
  public required string? Names { get; set; }
  public required string Command { get; set; }
  public required DateTime CreatedAt { get; set; }
  public required string Id { get; set; }
  public required string Image { get; set; }
  public required string Labels { get; set; }

  /// <summary>
  /// Порты
  /// </summary>
  public string? Ports { get; set; }
  public required string State { get; set; }
  /// <summary>
  /// IsCompose reads this value: null or an empty string gives false, while any other text, even a
  /// single space, gives true.
  /// </summary>
  public string? ComposeFilePath { get; set; }

  /// <summary>
  /// Если true, то этот сервис устанавливается автоматически из docker-compose
  /// </summary>
  public bool IsCompose => !string.IsNullOrEmpty(ComposeFilePath);
  /// <summary>
  /// Html описание Docker-Compose 
  /// </summary>
  public string? DockerCompose { get; set; }
}
