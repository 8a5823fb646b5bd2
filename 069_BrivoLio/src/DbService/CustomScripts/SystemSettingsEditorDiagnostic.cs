/*
 * Writes the SystemSettingsEditor_Diagnostic entry into tgconfiguration, updating the row if it
 * exists and inserting it otherwise.
 */
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class SystemSettingsEditorDiagnostic : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "SystemSettingsEditor_Diagnostic";
    
    public override int Version => -1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 10;

    /// <summary>
    /// The CTE updates the existing row and returns it. The INSERT runs only when that update
    /// returned no row, so there is never more than one row for this name after a single run. Both
    /// branches write the same JSON, in which Visible is false.
    /// </summary>
    public override string Sql => @"WITH upsert AS 
(UPDATE tgconfiguration SET value='{
  ""$type"": ""BrivoLio.Configuration.SystemSettingsEditorConfiguration, BrivoLio"",
	""Group"": ""system"",
	""TypeName"": ""BrivoLio.Settings.DiagnosticSettings, BrivoLio"",
	""Visible"": false,
	""ResourceTypeName"": ""EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"",
	""Name"": ""Diagnostic"",
	""Description"": null
}'
WHERE name='SystemSettingsEditor_Diagnostic' RETURNING *)
INSERT INTO tgconfiguration (name, value) SELECT 'SystemSettingsEditor_Diagnostic',
'{
  ""$type"": ""BrivoLio.Configuration.SystemSettingsEditorConfiguration, BrivoLio"",
	""Group"": ""system"",
	""TypeName"": ""BrivoLio.Settings.DiagnosticSettings, BrivoLio"",
	""Visible"": false,
	""ResourceTypeName"": ""EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"",
	""Name"": ""Diagnostic"",
	""Description"": null
}'
	WHERE NOT EXISTS (SELECT * FROM upsert);";
}
