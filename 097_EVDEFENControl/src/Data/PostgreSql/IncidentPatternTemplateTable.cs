/*
 * Keeps the incidentpatterntemplate table in line with the default pattern templates each incident
 * type supplies, matching rows by the pair of incident type and data key hash. InitialFillAsync
 * inserts every default. UpdateDefaultTemplatesAsync reads all rows once, then for each type
 * inserts the defaults whose pair is absent and deletes that type's rows whose pair no default
 * has. InsertAsync and GetAllAsync store the type as its enum name and the data keys as one
 * comma-joined string. Database errors are logged as critical instead of thrown.
 */
using System.Data.Common;
using System.Linq;
using Npgsql;
using EVDEFEN.Control.Data.Incidents;
using BrivoLio.Incidents;
using BelbeRix;
using EVDEFEN.Incidents;

namespace EVDEFEN.Control.Data.PostgreSql;

///<inheritdoc />
public class IncidentPatternTemplateTable(ILogger logger) : DbTableBase(logger)
{
  ///<inheritdoc />
  public override string Name => "IncidentPatternTemplate";

  /// <inheritdoc/>
  public override string CreateSql => """
    create table incidentpatterntemplate
    (
        id           bigserial             not null
            constraint incidentpatterntemplate_pk
                primary key,
        enabled      bool    default false not null,
        incidenttypeid varchar(100)           not null,
        applyorder   integer default 1     not null,
        name         varchar(150)          not null,
        datakeyhash  text                  not null,
        datakeys     text,
        description  text
    );

    create index incidentpatterntemplate_uindex1
        on incidentpatterntemplate (incidenttypeid, datakeyhash);
    """;

  /// <inheritdoc/>
  public override async Task<bool> UpgradeAsync(NpgsqlConnection conn, int toVersion, CancellationToken ct)
  {
    // Version 2 creates the table; a failed create returns false before the base upgrade runs.
    if (toVersion == 2)
      if (!await CreateAsync(conn, ct).ConfigureAwait(false))
        return false;

    if (toVersion == 16)
    {
      // At version 16 the row carrying the old hash is rewritten in place with a new type, hash,
      // key list and description. The affected-row count is not checked, so a database without
      // that row passes unchanged.
      await using var cmd = new NpgsqlCommand("""
        UPDATE incidentpatterntemplate
        SET
            incidenttypeid = 'UnknownRfisc',
            datakeyhash = 'FBCF6C8A2E20EDD07369D7C699F2ADE19278084CF9C74F2703310168B6BBF1FF',
            datakeys = 'Rfic,Rfisc,Carrier',
            description = 'Default grouping by RFIC/RFISC'
        WHERE
            datakeyhash = '2E3F5D23D723E6BE48D5F94ACBBD64C6B00D3D3CCAB6EB861DCCB3B4D95B7C6D';
        """, conn);
      await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }

    // Every version, including 2 and 16, still goes through the base upgrade, whose result is
    // returned.
    return await base.UpgradeAsync(conn, toVersion, ct).ConfigureAwait(false);
  }


  /// <summary>
  /// Обновить шаблоны по умолчанию
  /// </summary>
  public async Task UpdateDefaultTemplatesAsync(NpgsqlConnection conn, CancellationToken ct)
  {
    // Rows are read once before the loop, so templates inserted for one type are not in this list.
    // Each comparison below is limited to a single type, so those new rows are never needed.
    var existingPatternTemplates = await GetAllAsync(conn, ct)
      .ConfigureAwait(false);

    foreach (var incidentType in Incident.AllIncidentTypes)
    {
      var defaultTemplates = incidentType.GetDefaultPatternTemplates();
      // ExceptBy keeps the defaults whose (type, hash) pair matches no stored row, yielding one
      // element per distinct pair. Example: stored (A,h1),(A,h2) and defaults (A,h2),(A,h3) give
      // (A,h3) here.
      var missingPatternTemplates = defaultTemplates
        .ExceptBy(existingPatternTemplates.Select(x => (x.IncidentTypeId, x.DataKeyHash)),
          s => (s.IncidentTypeId, s.DataKeyHash))
        .ToArray();

      if (missingPatternTemplates.Length != 0)
        foreach (var patternTemplate in missingPatternTemplates)
          await InsertAsync(conn, patternTemplate, ct).ConfigureAwait(false);

      // This is the reverse difference, limited to this type's rows. In the same example, (A,h1)
      // is deleted and (A,h2) is kept.
      var outdatedTemplates = existingPatternTemplates
        .Where(x => x.IncidentTypeId == incidentType.IncidentTypeId)
        .ExceptBy(defaultTemplates.Select(x => (x.IncidentTypeId, x.DataKeyHash)),
          s => (s.IncidentTypeId, s.DataKeyHash))
        .ToArray();

      if (outdatedTemplates.Length != 0)
      {
        await DeleteAsync(conn, outdatedTemplates.Select(x => x.Index).ToArray(), ct).ConfigureAwait(false);
      }
    }
  }


  private async Task DeleteAsync(NpgsqlConnection conn, long[] templateIds, CancellationToken ct)
  {
    // An empty list would produce "in ()", which PostgreSQL rejects.
    if (templateIds.Length == 0)
      return;
    try
    {
      // The long ids are joined with commas, so [3,7] gives "in (3,7)". Failures are logged and
      // swallowed, so the caller cannot tell whether any rows were removed.
      var cmdText = $"delete from incidentpatterntemplate where id in ({string.Join(",", templateIds)})";
      await using var cmd = new NpgsqlCommand(cmdText, conn);
      await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
    }
  }

  /// <inheritdoc/>
  protected override async Task InitialFillAsync(NpgsqlConnection conn, CancellationToken ct)
  {
    var incidentTypeBases = Incident.AllIncidentTypes;
    foreach (var incidentType in incidentTypeBases)
    {
      var patternTemplates = incidentType.GetDefaultPatternTemplates();
      if (patternTemplates.Length == 0)
        continue;

      foreach (var patternTemplate in patternTemplates)
        await InsertAsync(conn, patternTemplate, ct).ConfigureAwait(false);
    }
  }

  /// <summary>
  /// Добавить шаблон группировок
  /// </summary>
  public async Task<bool> InsertAsync(
    NpgsqlConnection conn, IncidentPatternTemplateBase patternTemplate, CancellationToken ct)
  {
    try
    {
      // Enabled is always stored as true and applyorder as 1, whatever the template holds. The
      // keys are joined with commas, and GetAllAsync splits them back on that same character.
      await using var cmd = new NpgsqlCommand(
          """
          insert into incidentpatterntemplate (enabled, incidenttypeid, applyorder, name, datakeyhash, datakeys, description)
          values (@enabled, @incidenttypeid, @applyorder, @name, @datakeyhash, @datakeys, @description);
          """
          , conn)
        .Parameter("@enabled", true)
        .Parameter("@incidenttypeid", patternTemplate.IncidentTypeId.ToString())
        .Parameter("@applyorder", 1)
        .Parameter("@name", patternTemplate.Name)
        .Parameter("@datakeyhash", patternTemplate.DataKeyHash)
        .Parameter("@datakeys", string.Join(',', patternTemplate.DataKeys))
        .Parameter("@description", patternTemplate.Description);
      // Returns true only when exactly one row was inserted; an exception is logged and falls
      // through to false.
      return 1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(InsertAsync));
    }

    return false;
  }

  /// <summary>
  /// Получить все шаблоны группировок
  /// </summary>
  public async Task<IncidentPatternTemplate[]> GetAllAsync(NpgsqlConnection conn, CancellationToken ct)
  {
    var result = new List<IncidentPatternTemplate>();
    try
    {
      // The datakeyhash column is not selected, and the constructor below receives no hash value
      // from the row.
      await using var cmd = new NpgsqlCommand(
          """
          select id, enabled, incidenttypeid, applyorder, name, datakeys, description
          from incidentpatterntemplate;
          """
          , conn);
      await using var reader = await cmd.ExecuteReaderAsync(ct);

      while (await reader.ReadAsync(ct))
      {
        // Rows whose incident type is no longer defined are skipped instead of ending the read.
        if (!Enum.TryParse<IncidentTypeEnum>(reader.GetString(2), out var incidentTypeId))
          continue;
        // Columns are mapped by position, and a SQL NULL description becomes null. An exception
        // during the read is logged, and the rows collected so far are returned.
        result.Add(new IncidentPatternTemplate(
          reader.GetInt64(0),
          reader.GetBoolean(1),
          incidentTypeId,
          reader.GetInt32(3),
          reader.GetString(4),
          reader.GetString(5).Split(','),
          reader.IsDBNull(6) ? null : reader.GetString(6)
        ));
      }
    }
    catch (Exception ex)
    {
      Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetAllAsync));
    }

    return result.ToArray();
  }
}
