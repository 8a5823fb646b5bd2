namespace MivoNix.Options;

/// <summary>
/// Параметры <seealso cref="DiskStorage{T}"/>
/// </summary>
public class DiskOptions
{
    /// <summary>
    /// Путь к каталогу хранения данных
    /// (по умолчанию не зафиксирован, необходимо задать свое значение)
    /// </summary>
    public string? BasePath { get; set; } = null;
    /// <summary>
    /// Разрешить создание каталога хранения, коль скоро он не найден
    /// (по умолчанию <see langword="false"/>)
    /// </summary>
    public bool AllowCreateBasePath { get; set; } = false;
    /// <summary>
    /// Формат сохранения/восстановления данных <see cref="DiskStorage{T}"/>
    /// (по умолчанию <seealso cref="F:DiskStorageFormatEnum.Json"/>)
    /// </summary>
    public DiskStorageFormatEnum StorageFormat { get; set; } = DiskStorageFormatEnum.Json;
}
