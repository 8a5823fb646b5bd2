-- The system templates of the web travel client (103): the mails that carry a traveller's PIN code
-- and sign-in link. AccountHelper looks them up by name in the template category of the setting
-- SystemTemplatesCategoryId (0 while that setting has no row). Subject and body are stored as
-- TemplateTextBase.ToString() writes them; the variables are [SecurityPinCode] and [ClientLoginPage][/ClientLoginPage]
-- (a sign-in link to the setting ClientRootUrl's login page, stored below with README's client address).
-- Load after db/brivolio.sql:  psql -v ON_ERROR_STOP=1 -d <database> -f db/travelclient.sql
INSERT INTO TopicTemplate (Id, Name, DisplayAsFAQ, CategoryId, BookingRelated) VALUES
('7d3c1f0e-5a31-4c55-9a55-0c1e3c1a0001', 'Security pin-code confirmation message', false, 0, false),
('7d3c1f0e-5a31-4c55-9a55-0c1e3c1a0002', 'Security Magic link confirmation message', false, 0, false);
INSERT INTO TopicTemplatePart (Id, Culture, Subject, Body) VALUES
('7d3c1f0e-5a31-4c55-9a55-0c1e3c1a0001', 'en-GB',
 '{"$type":"BrivoLio.TextTemplates.PlainTextTemplate, BrivoLio","TemplateString":"Your PIN code"}',
 '{"$type":"BrivoLio.TextTemplates.HtmlTemplate, BrivoLio","TemplateString":"<p>Your PIN code: [SecurityPinCode]</p>"}'),
('7d3c1f0e-5a31-4c55-9a55-0c1e3c1a0002', 'en-GB',
 '{"$type":"BrivoLio.TextTemplates.PlainTextTemplate, BrivoLio","TemplateString":"Your sign-in link"}',
 '{"$type":"BrivoLio.TextTemplates.HtmlTemplate, BrivoLio","TemplateString":"<p>Sign in: [ClientLoginPage][/ClientLoginPage]</p>"}');
INSERT INTO SysSetting (Id, StringValue) VALUES ('ClientRootUrl', 'http://127.0.0.1:5011/');
