-- The default object fabric on the instance database, as the programs read it from tgconfiguration
-- (the same two sections tests/EVDEFEN.TestDatabase stores): load it after the other files.
INSERT INTO tgconfiguration (name, value) VALUES
('Backend_Database', '{"$type":"BrivoLio.Configuration.DbBackendConfiguration, BrivoLio","ConnectionStringName":"ApplicationServices","BackendTypeName":"BrivoLio.DbBackend,BrivoLio","IsEnabled":true,"Name":"Database"}'),
('ObjectFabric_Common', '{"$type":"BrivoLio.Configuration.ObjectFabricConfiguration, BrivoLio","BackendName":"Database","IsDefault":true,"Name":"Common"}'),
-- the translations (071's ResourceManager) in the instance database's Resources table, which it creates
('I18n', '{"$type":"EVDEFEN.I18n.Configuration.ResourceConfiguration, EVDEFEN.I18n","ConnectionString":"ApplicationServices"}');
