/*
 * Names the formats disk storage can use: Json or ProtoBuf.
 */
using System.ComponentModel.DataAnnotations;

namespace MivoNix.Options;

public enum DiskStorageFormatEnum
{
    Json,
    ProtoBuf
}
