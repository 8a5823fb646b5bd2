/*
 * Reads a semicolon-separated room-type file once, on first use of AllRoomTypes, into a read-only
 * dictionary from code to description. AllKnownCodes is a second lazy value built from that
 * dictionary's keys, so reading it first also loads the file. A missing file or a read error is
 * logged rather than thrown. Because nothing is thrown, the Lazy caches the empty or partial table
 * and the file is not read again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using Serilog;
using BelbeRix;

namespace EVDEFEN.Travel.Helpers;

public class RoomType
{
    private static readonly Lazy<ReadOnlyDictionary<string, string>> _allRoomTypes = new (LoadAll);

    private static readonly Lazy<string[]> _allKnownTypes = new(LoadAllKnownTypes);

    public RoomType(string roomTypeCode, string description)
    {
        this.RoomTypeCode = roomTypeCode;
        this.Description = description;
    }

    public string RoomTypeCode { get; }

    public string Description { get; }

    private static string[] LoadAllKnownTypes()
    {
        var values = RoomType.AllRoomTypes.Keys;

        return values?.ToArray() ?? [];
    }

    private static ReadOnlyDictionary<string, string> LoadAll()
    {
        var path = DataPathHelper.GetFilePath("RoomTypes.csv");
        var log = Log.Logger.ForContext<RoomType>();

        var dict = new Dictionary<string, string>();
        try
        {
            if (!File.Exists(path))
            {
                log.Warning("File {FilePath} does not exists", path);
                return new ReadOnlyDictionary<string, string>(dict);
            }

            using var stream = File.OpenRead(path);
            using var reader = new StreamReader(stream, Encoding.UTF8);
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                // Only lines whose very first character is '#' are skipped as comments; a '#'
                // after leading spaces is not.
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#"))
                {
                    continue;
                }

                // Only the first two fields are used and nothing is trimmed: "DBL;Double room;x"
                // gives code "DBL" and description "Double room".
                var items = line.Split(';');
                if (items.Length < 2)
                {
                    log.Error("Should be at least 2 fields: {Line}", line);
                    continue;
                }

                var type = new RoomType(items[0], items[1]);
                // The first row for a code wins; later duplicates are logged and dropped.
                if (!dict.TryAdd(
                        type.RoomTypeCode,
                        type.Description))
                {
                    log.Error("Duplicated code: {RoomTypeCode}", type.RoomTypeCode);
                }
            }
        }
        catch (Exception exc)
        {
            // Rows read before the failure stay in the returned table.
            log.Error(exc, "Error while read \"{FilePath}\"", path);
        }

        return new ReadOnlyDictionary<string, string>(dict);
    }

    public static ReadOnlyDictionary<string, string> AllRoomTypes => _allRoomTypes.Value;

    public static string[] AllKnownCodes => _allKnownTypes.Value;
}
