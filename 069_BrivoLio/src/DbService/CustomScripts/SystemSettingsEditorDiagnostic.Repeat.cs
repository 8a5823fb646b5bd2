/*
 * A PostgreSQL upsert of the SystemSettingsEditor_Diagnostic row in tgconfiguration, whose JSON
 * value registers the diagnostic settings editor in the system group as not visible.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class SystemSettingsEditorDiagnostic : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PGSQL;
    public override string Name => "SystemSettingsEditor_Diagnostic";
    public override int Version => -1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 10;
    /// <summary>
    /// The UPDATE returns the rows it changed, and the INSERT runs only when it changed none, so
    /// the row holds this value whether or not it existed before. Both JSON copies must stay
    /// identical.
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
