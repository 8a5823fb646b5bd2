-- BrivoLio (069) tables for PostgreSQL.
--
-- The tables of BrivoLio's own persistent classes (every class with [DbBackendTable]) were
-- produced by BrivoLio itself: Obj2DbMap.CreateObj2DbMapAsync(..., createMapForTableCreation: true)
-- followed by GetCreateTableSql(), against an empty PostgreSQL 15 database. Names, types,
-- defaults and keys are therefore the ones DbBackend reads and writes.
-- The last four tables (tgconfiguration, historysession, historyevent, EntityTag) are not
-- BrivoLio classes, but BrivoLio's jobs and scripts use them in plain SQL
-- (DbService, DeleteEmptySessions / HistoryPartitionCopyCurrentMonth, EntityTagSqlCreator);
-- they are written by hand from the columns that SQL names (history columns from 086's
-- HistorySession / HistoryEvent mappings), without the monthly partitioning the production
-- scripts add later.
--
-- Load:  psql -v ON_ERROR_STOP=1 -d <database> -f db/brivolio.sql

-- BrivoLio.ApiKeys.ApiKey
CREATE TABLE ApiKey (
Id bigserial NOT NULL,
Key varchar(100) NOT NULL,
Owner varchar(250) NOT NULL,
Created timestamp without time zone NOT NULL,
IpMask varchar(250) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.BankClosureDay
CREATE TABLE BankClosureDay (
Date timestamp without time zone NOT NULL,
Source varchar(50) NULL,
BankDay bool NOT NULL DEFAULT False,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Date));

-- BrivoLio.Settings.Data.Brand
CREATE TABLE Brand (
BrandId bigserial NOT NULL,
SourceType varchar(20) NULL,
Sources text NULL,
Name varchar(250) NULL,
LogoDataBase64 text NULL,
LogoDataBase64Type varchar(50) NULL,
LogoSize varchar(10) NULL,
Address text NULL,
CityName varchar(250) NULL,
CountryName varchar(250) NULL,
WebSiteUrl text NULL,
Email varchar(250) NULL,
Phone varchar(100) NULL,
IsRegEx bool NOT NULL,
CustomText1 text NULL,
CustomText2 text NULL,
CustomText3 text NULL,
CustomText4 text NULL,
CustomText5 text NULL,
OrdinalPlace int4 NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (BrandId));

-- BrivoLio.ChangeJournal
CREATE TABLE ChangeJournal (
Id bigserial NOT NULL,
TypeName text NULL,
ObjectId text NULL,
ChangeType text NULL,
UserName text NULL,
EventTime timestamp without time zone NOT NULL,
Changes text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.Country
CREATE TABLE Country (
ISO2 char(2) NOT NULL,
ISO3 char(3) NULL,
ISONumeric int4 NOT NULL,
Name varchar(50) NULL,
Capital varchar(50) NULL,
CapitalIataCode char(3) NULL,
Continent char(2) NULL,
CurrencyCode char(3) NULL,
CurrencyName varchar(25) NULL,
PhonePrefix text NULL,
PostalCodeRegex text NULL,
Languages varchar(150) NULL,
Neighbours varchar(50) NULL,
SecureFlight bool NOT NULL DEFAULT False,
Apis bool NOT NULL DEFAULT False,
IataArea int4 NOT NULL DEFAULT 0,
IataRegion varchar(3) NULL,
NoInSabre bool NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (ISO2));

-- BrivoLio.Currency
CREATE TABLE Currency (
Code char(3) NOT NULL,
DigCode int4 NOT NULL,
Name varchar(100) NULL,
Symbol varchar(20) NULL,
IsoDecimals int4 NULL,
MarketDecimals int4 NULL,
TelvoniaDecimals int4 NULL,
TelvoniaDecimalsSource varchar(20) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Code));

-- BrivoLio.CurrencyRate
CREATE TABLE CurrencyRate (
RateDate timestamp without time zone NOT NULL,
Country varchar(2) NOT NULL,
FromCurrency varchar(3) NOT NULL,
ToCurrency varchar(3) NOT NULL,
Source varchar(50) NOT NULL,
Rate numeric NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (RateDate,Country,FromCurrency,ToCurrency,Source));

-- the rates under the name the reports, the analysis export and the rate clean-up use (084 MelvariaLostsReport,
-- 037 Report, 028 CurrencyRatesData, ClearCurrencyRatesFunction): a plain view, which PostgreSQL lets them delete from
CREATE VIEW currencyrateex AS SELECT * FROM CurrencyRate;

-- BrivoLio.DbService.DbControl
CREATE TABLE DbControl (
Name varchar(50) NOT NULL,
Version int4 NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Name));

-- BrivoLio.DbService.Vacuum.VacuumRequest
CREATE TABLE VacuumRequest (
Id bigserial NOT NULL,
TableName varchar(100) NULL,
Requested timestamp without time zone NOT NULL,
Processed timestamp without time zone NULL,
Duration interval NULL,
Error text NULL,
ParentTable text NULL,
PartitionExpression text NULL,
SizeBefore int8 NULL,
IndexesBefore int8 NULL,
SizeAfter int8 NULL,
IndexesAfter int8 NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.Diagnostic.DiscoveredProblem
CREATE TABLE TgProblem (
Id bigserial NOT NULL,
Detected timestamp without time zone NOT NULL,
Updated timestamp without time zone NOT NULL,
ProblemType text NULL,
ProblemId text NOT NULL,
ProblemStatus text NULL,
FailCount int4 NOT NULL,
NotificationsMuted timestamp without time zone NULL,
Data text NULL,
Note text NULL,
Notifications text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.ErrorShield
CREATE TABLE ErrorShield (
ObjectType varchar(255) NOT NULL,
ObjectId varchar(255) NOT NULL,
Sign varchar(255) NOT NULL,
FirstOccurence timestamp without time zone NOT NULL,
LastOccurence timestamp without time zone NOT NULL,
ProcessName varchar(255) NOT NULL,
Count int4 NOT NULL,
PostponeTime timestamp without time zone NOT NULL,
MaxPostponeTime interval NOT NULL,
StackTrace text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (ObjectType,ObjectId,Sign));

-- BrivoLio.Incidents.Incident
CREATE TABLE Incident (
Id bigserial NOT NULL,
IncidentType text NOT NULL,
Moment timestamp without time zone NOT NULL,
NotificationsDone timestamp without time zone NULL,
UploadDone timestamp without time zone NULL,
RunRequested timestamp without time zone NULL,
IncidentDate date NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id,IncidentDate));

-- BrivoLio.Incidents.IncidentDataStorage
CREATE TABLE IncidentData (
IncidentId int8 NOT NULL,
IncidentDate date NOT NULL,
DataKey text NOT NULL,
StringValue text NULL,
IntegerValue int8 NULL,
DecimalValue numeric NULL,
DateTimeValue timestamp without time zone NULL,
BoolValue bool NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (IncidentId,IncidentDate,DataKey));

-- BrivoLio.LogRecord
CREATE TABLE LogTable (
Id bigserial NOT NULL,
Date timestamp without time zone NOT NULL,
Process varchar(255) NULL,
Thread varchar(255) NULL,
Level varchar(20) NULL,
ContextId varchar(250) NULL,
Context text NULL,
GdsSession varchar(255) NULL,
Logger varchar(255) NULL,
Message text NULL,
Exception text NULL,
UserName varchar(50) NULL,
Identity varchar(50) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.MagicUrl.MagicUrl
CREATE TABLE MagicUrl (
magicGuid uuid NOT NULL,
MagicUrlType text NULL,
HandlerType varchar(1024) NULL,
MainObjectId varchar(255) NULL,
Created timestamp without time zone NOT NULL,
ExpireDate timestamp without time zone NULL,
LastUsedDate timestamp without time zone NULL,
Reusable bool NOT NULL DEFAULT True,
Enabled bool NOT NULL DEFAULT True,
ContextId varchar(50) NULL,
baseUrl text NULL,
data text NULL,
handlerdata text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (magicGuid));

-- BrivoLio.ScheduledExport
CREATE TABLE ScheduledExport (
Id bigserial NOT NULL,
Kind varchar(50) NULL,
Name varchar(100) NULL,
ScheduleType int4 NOT NULL,
BuildCron varchar(25) NULL,
ScheduleTimeOfDay interval NULL,
ScheduleDaysOfWeek int4 NULL,
ScheduleDayOfMonth int4 NULL,
IsActive bool NOT NULL,
LastRunAt timestamp without time zone NULL,
RunImmediatelyRequested bool NOT NULL,
FiltersSnapshot text NULL,
DeliveryEmails text NULL,
Created timestamp without time zone NULL,
CreatedBy varchar(250) NULL,
Modified timestamp without time zone NULL,
ModifiedBy varchar(250) NULL,
Deleted timestamp without time zone NULL,
DeletedBy varchar(250) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.Services.Folders.Data.FolderItem
CREATE TABLE FolderItem (
FolderItemId bigserial NOT NULL,
FolderType int4 NOT NULL,
FolderId int4 NOT NULL,
ItemId text NULL,
LastSaveBy varchar(50) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (FolderItemId));

-- BrivoLio.Services.Journal.Data.JournalEvent
CREATE TABLE JournalEvent (
JournalEventId bigserial NOT NULL,
EventType int4 NOT NULL,
EntityId varchar(250) NULL,
OldValue text NULL,
NewValue text NULL,
LastSaveBy varchar(50) NULL,
EntityName varchar(250) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (JournalEventId));

-- BrivoLio.Settings.ReportSetting
CREATE TABLE ReportSetting (
Id varchar(50) NOT NULL,
StringValue text NULL,
LastSave timestamp without time zone NULL,
EditorName varchar(250) NULL,
Created timestamp without time zone NULL,
CreatorName varchar(250) NULL,
PRIMARY KEY (Id));

-- BrivoLio.Settings.SysSetting
CREATE TABLE SysSetting (
Id varchar(50) NOT NULL,
StringValue text NULL,
LastSave timestamp without time zone NULL,
EditorName varchar(250) NULL,
Created timestamp without time zone NULL,
CreatorName varchar(250) NULL,
PRIMARY KEY (Id));

-- BrivoLio.Settings.UserSetting
CREATE TABLE UserSetting (
UserName varchar(50) NOT NULL,
ValueName varchar(50) NOT NULL,
LastUse timestamp without time zone NOT NULL,
TypeName varchar(255) NULL,
Value text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (UserName,ValueName));

-- BrivoLio.SingletonFunctionData
CREATE TABLE ServiceFunction (
Name varchar(250) NOT NULL,
Marker varchar(250) NOT NULL,
NextStart timestamp without time zone NULL,
LastStart timestamp without time zone NULL,
Started text NULL,
LastFinish timestamp without time zone NULL,
Duration interval NULL,
LastResult text NULL,
Result text NULL,
FuncData text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Name,Marker));

-- BrivoLio.SmartFiledComparator
CREATE TABLE SmartFiledComparator (
Id bigserial NOT NULL,
ObjectType varchar(255) NULL,
Disabled bool NOT NULL DEFAULT False,
Type varchar(50) NULL,
FieldName varchar(50) NULL,
BaseObjectValue varchar(1024) NULL,
CompareObjectValue varchar(1024) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.TextTemplates.EmailPdfAttachTemplate
CREATE TABLE EmailPdfAttachTemplate (
Id uuid NOT NULL,
Name varchar(250) NULL,
Author varchar(250) NULL,
AllowedVariableGroups varchar(250) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.TextTemplates.EmailTemplate
CREATE TABLE EmailTemplate (
Id uuid NOT NULL,
Name varchar(250) NULL,
Author varchar(250) NULL,
AllowedVariableGroups varchar(250) NULL,
SendToClient bool NOT NULL,
SendToAgent bool NOT NULL DEFAULT False,
AddressTo varchar(250) NULL,
AddressCC varchar(250) NULL,
AddressBCC varchar(250) NULL,
Priority varchar(10) NULL,
SendFrom varchar(250) NULL,
SendFromAddress varchar(250) NULL,
TimeZoneId varchar(50) NULL,
UseSsrForClientEmail bool NOT NULL DEFAULT True,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.TextTemplates.EmailTemplatePart
CREATE TABLE EmailTemplatePart (
Id uuid NOT NULL,
Culture char(5) NOT NULL,
Author varchar(250) NULL,
Subject text NULL,
Body text NULL,
PdfName text NULL,
PdfBody text NULL,
EnableLinksInPdf bool NULL DEFAULT True,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id,Culture));

-- BrivoLio.TextTemplates.HtmlToPdfAttachTemplatePart
CREATE TABLE PdfAttachTemplatePart (
Id uuid NOT NULL,
Culture char(5) NOT NULL,
Author varchar(250) NULL,
Subject text NULL,
HtmlBody text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id,Culture));

-- BrivoLio.TextTemplates.MagicUrlHandlerMessagesTemplate
CREATE TABLE MagicUrlHandlerMessagesTemplate (
Id uuid NOT NULL,
Name varchar(250) NULL,
Author varchar(250) NULL,
AllowedVariableGroups varchar(250) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.TextTemplates.MagicUrlHandlerMessagesTemplatePart
CREATE TABLE MagicUrlHandlerMessagesTemplatePart (
Id uuid NOT NULL,
Culture char(5) NOT NULL,
Author varchar(250) NULL,
HelloBody text NULL,
SuccessBody text NULL,
ErrorBody text NULL,
RepeatBody text NULL,
ExpiredBody text NULL,
ExecuteButton text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id,Culture));

-- BrivoLio.TextTemplates.SimpleMessageTemplate
CREATE TABLE SimpleMessageTemplate (
Id uuid NOT NULL,
Name varchar(250) NULL,
Author varchar(250) NULL,
AllowedVariableGroups varchar(250) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.TextTemplates.SimpleMessageTemplatePart
CREATE TABLE SimpleMessageTemplatePart (
Id uuid NOT NULL,
Culture char(5) NOT NULL,
Author varchar(250) NULL,
HtmlBody text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id,Culture));

-- BrivoLio.TextTemplates.TopicTemplate
CREATE TABLE TopicTemplate (
Id uuid NOT NULL,
Name varchar(250) NULL,
Author varchar(250) NULL,
AllowedVariableGroups varchar(250) NULL,
DisplayAsFAQ bool NOT NULL,
CategoryId int4 NOT NULL DEFAULT 0,
BookingRelated bool NOT NULL DEFAULT True,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.TextTemplates.TopicTemplatePart
CREATE TABLE TopicTemplatePart (
Id uuid NOT NULL,
Culture char(5) NOT NULL,
Author varchar(250) NULL,
Subject text NULL,
Body text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id,Culture));

-- BrivoLio.Variables.CustomVariable
CREATE TABLE Variable (
Id bigserial NOT NULL,
Name varchar(20) NOT NULL,
Author varchar(50) NULL,
Created timestamp without time zone NOT NULL,
Disabled bool NOT NULL DEFAULT False,
Deleted bool NOT NULL DEFAULT False,
DeletedAt timestamp without time zone NULL,
DeletedBy varchar(50) NULL,
Scope text NULL DEFAULT 'Undefined',
Type text NULL DEFAULT 'Undefined',
Description text NULL,
Source text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- BrivoLio.Variables.VariableStoredValue
CREATE TABLE VariableStoredValue (
Variable varchar(20) NOT NULL,
Object varchar(1024) NOT NULL,
Changed timestamp without time zone NOT NULL,
Value jsonb NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Variable,Object));

-- BrivoLio.WebLink
CREATE TABLE WebLink (
ObjectId varchar(100) NOT NULL,
LinkKey varchar(25) NOT NULL,
Title varchar(250) NULL,
ResourceType varchar(250) NULL,
ResourceName varchar(250) NULL,
Url text NULL,
LastCheckDate timestamp without time zone NULL,
CheckResult varchar(20) NULL DEFAULT 'NotDefined',
HttpCode varchar(30) NULL DEFAULT '',
NewUrl text NULL DEFAULT '',
CheckResultReason varchar(2048) NULL,
LastSave timestamp without time zone NULL,
EditorName varchar(250) NULL,
Created timestamp without time zone NULL,
CreatorName varchar(250) NULL,
PRIMARY KEY (ObjectId,LinkKey));

-- BrivoLio.WorkdaysCalendar.Calendar (written by hand from its mapping: week and special days
-- are JSON text)
CREATE TABLE Calendar (
CalendarGuid uuid NOT NULL,
Name varchar(255) NULL,
BaseCalendar uuid NULL,
Week text NULL,
SpecialDays text NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (CalendarGuid));

-- Configuration rows (name, value); read by EVDEFEN.Configuration and BrivoLio's DbService.
CREATE TABLE tgconfiguration (
name varchar(250) NOT NULL,
value text NULL,
PRIMARY KEY (name));

-- Processing history (classes in 086_EVDEFENProcessor); BrivoLio's DeleteEmptySessions job
-- deletes sessions without events. Keyed by id, as the history SQL groups sessions by id;
-- (startdate, id) stays unique for the events' foreign key.
CREATE TABLE historysession (
startdate date NOT NULL,
id bigserial NOT NULL,
workitem uuid NOT NULL,
workitemtype varchar(500) NULL,
start timestamp without time zone NOT NULL,
finish timestamp without time zone NOT NULL,
processortype varchar(500) NULL,
processorid varchar(120) NULL,
processorname varchar(120) NULL,
datacontext varchar(250) NULL,
processid int4 NOT NULL,
hostname text NOT NULL,
appname text NOT NULL,
minitemclass varchar(20) NULL,
hascostreduce bool NULL,
hasissuedticket bool NULL,
isnewticketdetected bool NULL,
hasvoid bool NULL,
hasemail bool NULL,
hashxrecovery bool NULL,
hashttpcalls bool NULL,
eventsession bool NULL,
lasterror text NULL,
processingid uuid NULL,
processingresult int4 NULL,
lastsave timestamp without time zone NULL,
PRIMARY KEY (id),
UNIQUE (startdate, id));

CREATE TABLE historyevent (
sessionstartdate date NOT NULL,
id bigserial NOT NULL,
historysession int8 NOT NULL,
eventnumber int4 NOT NULL,
eventclass int2 NOT NULL,
eventtime timestamp without time zone NOT NULL,
gdssessionid text NULL,
gdscallstart int4 NULL,
gdscallend int4 NULL,
entityid uuid NOT NULL,
contextid varchar(250) NULL,
data jsonb NULL,
lastsave timestamp without time zone NULL,
PRIMARY KEY (sessionstartdate, id),
FOREIGN KEY (sessionstartdate, historysession) REFERENCES historysession (startdate, id)
  ON UPDATE CASCADE ON DELETE CASCADE);

-- Tags put on entities; EntityTagSqlCreator marks them deleted.
CREATE TABLE EntityTag (
EntityTagId bigserial NOT NULL,
EntityType int4 NOT NULL,
EntityId varchar(250) NULL,
TagId int4 NOT NULL,
Created timestamp without time zone NOT NULL,
Creator varchar(250) NULL,
SystemCreator bool NULL,
Deleted timestamp without time zone NULL,
DeletedBy varchar(250) NULL,
PRIMARY KEY (EntityTagId));

-- Translations (EVDEFEN.I18n's ResourceManager creates this table on first use with the same
-- columns); BrivoLio.Translate.Translation reads and writes it in plain SQL.
CREATE TABLE IF NOT EXISTS Resources (
ResourceKey character varying(1000) NOT NULL,
LanguageCode character(2) NOT NULL,
Value character varying(1000),
Source character(25),
LastUsage timestamp without time zone,
Modified timestamp without time zone,
CONSTRAINT PK_Resources PRIMARY KEY (ResourceKey, LanguageCode));

-- The programs' start registration (EVDEFEN.ProcessInit's RegistrationWorker): one row per host, program and version.
CREATE TABLE IF NOT EXISTS moduleversion (
host varchar(250) NOT NULL,
app varchar(250) NOT NULL,
version varchar(100) NOT NULL,
firstrun timestamp without time zone NOT NULL,
lastrun timestamp without time zone NOT NULL,
lastsave timestamp without time zone NULL,
PRIMARY KEY (host, app, version));
