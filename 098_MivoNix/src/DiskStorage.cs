/*
 * Saves and loads the whole collection of T as a single file named after the storage, under
 * BasePath or the current directory. The file is JSON (.jdata) or length-prefixed protobuf
 * (.bdata), chosen from the DiskOptions current at each call. Option changes arrive through the
 * monitor and swap in atomically. Each operation copies the options once, and a one-slot semaphore
 * lets only one store or restore touch the file at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using ProtoBuf;
using ProtoBuf.Meta;
using MivoNix.Options;

namespace MivoNix;

internal class DiskStorage<T> where T : class
{
    private readonly string _storageName;
    private readonly ILogger _logger;
    /// <summary>
    /// The sync Store and the async methods share this gate, so a blocking and an awaiting caller
    /// still exclude each other.
    /// </summary>
    private readonly SemaphoreSlim _fileOpLock = new SemaphoreSlim(1, 1);
    private DiskOptions _options;

    /// <summary>
    /// Модель времени исполнения для ввода-вывода ProtoBuf файлов
    /// </summary>
    private RuntimeTypeModel _model;

    /// <summary>
    /// This is the subscription returned by OnChange, held for the life of the instance.
    /// </summary>
    private readonly IDisposable _optionsChangesHandler;


    public DiskStorage(string storageName, IOptionsMonitor<DiskOptions> optionsMonitor, ILogger logger)
    {
        _storageName = storageName;
        _logger = logger;
        _options = optionsMonitor.CurrentValue;
        _optionsChangesHandler = optionsMonitor.OnChange(OptionsListener);

        // The protobuf model is built only when needed. OptionsListener builds it later if the
        // format switches to protobuf.
        if (_options.StorageFormat == DiskStorageFormatEnum.ProtoBuf)
            PrepareProtobufModel();

        // A null BasePath skips this check, and GetFileName then falls back to the current
        // directory. Creation errors are swallowed, and the existence test that follows decides
        // whether to throw.
        if (_options.BasePath != null && !Directory.Exists(_options.BasePath))
        {
            if (_options.AllowCreateBasePath)
            {
                try
                {
                    Directory.CreateDirectory(_options.BasePath);
                }
                catch
                {
                    //! А что тут можно сделать
                }
            }

            if (!Directory.Exists(_options.BasePath))
            {
                throw new ApplicationException("No storage base path: " + _options.BasePath);
            }
        }
    }

    private void OptionsListener(DiskOptions options, string name)
    {
        // Only the unnamed default options instance is applied; changes to named instances are
        // ignored.
        if (name == string.Empty)
        {
            // Replaces the reference atomically. Readers take one local copy per operation, so a
            // call never mixes old and new settings.
            Interlocked.Exchange(ref _options, options);
            // Once built, the model is kept even if the format later switches back to JSON.
            if (_options.StorageFormat == DiskStorageFormatEnum.ProtoBuf && _model == null)
                PrepareProtobufModel();
        }
    }

    private void PrepareProtobufModel()
    {
        _model = RuntimeTypeModel.Create("PrepareProtobufModel");
        _model.Add<T>();
        // DateTimeOffset is mapped through the surrogate as ticks plus minutes. CompileInPlace
        // then prepares the serializers before first use.
        _model.Add(typeof(DateTimeOffset), false).SetSurrogate(typeof(DateTimeOffsetProtobufSurrogate));
        _model.CompileInPlace();
    }


    private string GetFileName(DiskOptions options)
    {
        // The extension follows the format, so switching format reads and writes a different file.
        // For example, storage "owners" in protobuf uses "owners.bdata".
        var subExt = options.StorageFormat switch
        {
            DiskStorageFormatEnum.Json => ".jdata",
            DiskStorageFormatEnum.ProtoBuf => ".bdata",
            _ => throw new ArgumentOutOfRangeException()
        };

        return Path.Combine(options.BasePath ?? Directory.GetCurrentDirectory(), _storageName + subExt);
    }

    public void Store(IEnumerable<T> values)
    {
        _fileOpLock.Wait();
        try
        {
            var options = _options; //Чтобы не заморачиваться над тем, что изменят options после проверки на Exception
            // FileMode.Create truncates an existing file, so the previous content is gone as soon
            // as the file opens.
            using var fs = File.Open(GetFileName(options), FileMode.Create);
            switch (options.StorageFormat)
            {
                case DiskStorageFormatEnum.Json:
                    JsonSerializer.Serialize(fs, values.ToArray());
                    break;
                case DiskStorageFormatEnum.ProtoBuf:
                    // RestoreAsync reads this back item by item as Base128 length-prefixed entries
                    // under field 1.
                    _model.Serialize(fs, values);
                    break;
                default:
                    throw new ApplicationException($"Unknown storage format:{options.StorageFormat}");
            }

            fs.Close();
        }
        finally
        {
            _fileOpLock.Release();
        }
    }

    public async Task StoreAsync(IEnumerable<T> values)
    {
        await _fileOpLock.WaitAsync().ConfigureAwait(false);
        try
        {
            var options = _options; //Чтобы не заморачиваться над тем, что изменят options после проверки на Exception
            await using var fs = File.Open(GetFileName(options), FileMode.Create);
            switch (options.StorageFormat)
            {
                case DiskStorageFormatEnum.Json:
                    await JsonSerializer.SerializeAsync(fs, values.ToArray()).ConfigureAwait(false);
                    break;
                case DiskStorageFormatEnum.ProtoBuf:
                    // Protobuf writing here is synchronous, even in the async path.
                    _model.Serialize(fs, values);
                    break;
                default:
                    throw new ApplicationException($"Unknown storage format:{options.StorageFormat}");
            }

            fs.Close();
        }
        finally
        {
            _fileOpLock.Release();
        }
    }

    public async Task<IEnumerable<T>> RestoreAsync()
    {
        await _fileOpLock.WaitAsync().ConfigureAwait(false);
        try
        {
            var options = _options; //Чтобы не заморачиваться над тем, что изменят options после проверки на Exception
            // OpenOrCreate makes a missing file an empty one, so the first run returns no items
            // instead of throwing.
            await using var fs = File.Open(GetFileName(options), FileMode.OpenOrCreate);
            try
            {
                if (fs.Length == 0)
                    return Array.Empty<T>();

                T[] values;
                switch (options.StorageFormat)
                {
                    case DiskStorageFormatEnum.Json:
                        values = await JsonSerializer.DeserializeAsync<T[]>(fs).ConfigureAwait(false);;
                        break;
                    case DiskStorageFormatEnum.ProtoBuf:
                        // ToArray reads every item before the stream closes; DeserializeItems on
                        // its own yields lazily.
                        values = _model.DeserializeItems<T>(fs, PrefixStyle.Base128, 1).ToArray(); 
                        break;
                    default:
                        throw new ApplicationException($"Unknown storage format:{options.StorageFormat}");
                }

                fs.Close();
                // A JSON file holding the literal null yields a null array, which becomes an empty
                // one here.
                return values ?? Array.Empty<T>();
            }
            catch (JsonException e)
            {
                _logger?.LogError(e, "RestoreAsync failed");
                throw;
            }
        }
        finally
        {
            _fileOpLock.Release();
        }

        return Array.Empty<T>();
    }
}
