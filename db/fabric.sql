-- The default object fabric on the instance database, as the programs read it from tgconfiguration
-- (the same two sections tests/EVDEFEN.TestDatabase stores): load it after the other files.
INSERT INTO tgconfiguration (name, value) VALUES
('Backend_Database', '{"$type":"BrivoLio.Configuration.DbBackendConfiguration, BrivoLio","ConnectionStringName":"ApplicationServices","BackendTypeName":"BrivoLio.DbBackend,BrivoLio","IsEnabled":true,"Name":"Database"}'),
('ObjectFabric_Common', '{"$type":"BrivoLio.Configuration.ObjectFabricConfiguration, BrivoLio","BackendName":"Database","IsDefault":true,"Name":"Common"}');
