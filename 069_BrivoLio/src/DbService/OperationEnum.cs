/*
 * Flag set that selects which schema synchronisation steps run. Members combine bitwise, and each
 * composite builds on the one before it.
 */
namespace BrivoLio.DbService {
  [Flags]
  public enum OperationEnum {
    Nothing               = 0x0000,
    RealOperation         = 0x0001,

    CreateMissedTable     = 0x0004,
    CreateMissedColumn    = 0x0008,
    ChangeColumnType      = 0x0010,
    CreateMissedIndex     = 0x0020,
    CreateMissedForeignKey= 0x0040,

    DropExtraTable        = 0x0080,
    DropExtraColumn       = 0x0100,
    DropExtraForeignKey   = 0x0200,
    DropExtraIndex        = 0x0400,

    ApplyScript           = 0x0800,

    CreatePartitions      = 0x1000,
    
    CreateMissedUniqueIndex=0x2000,

    ApplyMaintenanceScripts=0x4000,

    ChangePrimaryKeys     = 0x8000,

    /// <summary>
    /// Evaluates to 0x1|0x4|0x8|0x1000 = 0x100D. Only additive steps are included.
    /// </summary>
    VerySafeUpdate        = RealOperation | CreateMissedTable | CreateMissedColumn | CreatePartitions,
    SafeUpdate            = VerySafeUpdate | ChangeColumnType | CreateMissedIndex | CreateMissedForeignKey | ApplyScript | CreateMissedUniqueIndex | ChangePrimaryKeys,
    /// <summary>
    /// Evaluates to 0xBFFD. It differs from All (0xFFFF) by ApplyMaintenanceScripts (0x4000) and by
    /// bit 0x0002, which no member names.
    /// </summary>
    FullUpdate            = SafeUpdate | DropExtraTable | DropExtraColumn | DropExtraForeignKey | DropExtraIndex,
    All                   = 0xFFFF
  }
}
