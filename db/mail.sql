-- Mail (065 EVDEFEN.Mail) and mailer (079 EVDEFEN.Mailer) tables for PostgreSQL.
--
-- Produced as db/brivolio.sql was: for every class with its own [DbBackendTable] in the two
-- parts, BrivoLio's Obj2DbMap.CreateObj2DbMapAsync(..., createMapForTableCreation: true)
-- followed by GetCreateTableSql(), against an empty PostgreSQL 15 database. Names, types and
-- keys are therefore the ones DbBackend reads and writes. The settings the mailer reads
-- (EmailSettings) are rows of BrivoLio's SysSetting table (db/brivolio.sql); EmailDeliveryTest
-- is in db/processor.sql.
--
-- Load:  psql -v ON_ERROR_STOP=1 -d <database> -f db/mail.sql

-- EVDEFEN.Mail.Dsn.DeliveryStatusNotification
CREATE TABLE DeliveryStatusNotification (
Id bigserial NOT NULL,
Reported timestamp without time zone NOT NULL,
Source varchar(50) NULL,
Reason varchar(1000) NULL,
Code varchar(10) NULL,
StatusMax int4 NOT NULL,
StatusMid int4 NOT NULL,
StatusMin int4 NOT NULL,
Action varchar(15) NULL,
EmailAddress varchar(100) NULL,
EmailReference varchar(100) NULL,
Processed timestamp without time zone NOT NULL,
PrecessingDescription varchar(250) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- EVDEFEN.Mail.Email
CREATE TABLE Email (
Id bigserial NOT NULL,
Created timestamp without time zone NOT NULL,
Creator varchar(100) NULL,
EmailType int4 NOT NULL,
Template varchar(250) NULL,
SafeGroup varchar(250) NULL,
FromName varchar(250) NULL,
FromEmail varchar(250) NULL,
AddressTo text NULL,
AddressCC text NULL,
AddressBCC text NULL,
Subject text NULL,
HtmlBody text NULL,
Priority varchar(10) NULL,
BookingId varchar(100) NULL,
SendTime timestamp without time zone NULL,
TermTime timestamp without time zone NULL,
IsSent bool NOT NULL,
SendCount int4 NOT NULL,
PlainBody text NULL,
ToClient bool NOT NULL,
Attachment bytea NULL,
AttachmentFileName varchar(150) NULL,
Sent timestamp without time zone NULL,
Failed bool NOT NULL,
SendingErrorMsg text NULL,
ServerResponse text NULL,
SendingWith varchar(500) NULL,
SendSeparateEmails bool NOT NULL,
ToListId uuid NOT NULL,
IsTest bool NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- EVDEFEN.Mail.EmailAttachment
CREATE TABLE EmailAttachment (
Id bigserial NOT NULL,
EmailId int8 NOT NULL,
Name varchar(150) NULL,
Body bytea NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- EVDEFEN.Mail.EmailStopListRecord
CREATE TABLE EmailStopList (
EmailType int4 NOT NULL,
EmailAddress text NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (EmailType,EmailAddress));

-- EVDEFEN.Mail.EmailToListItem
CREATE TABLE EmailToList (
EmailToListId uuid NOT NULL,
ToAddress varchar(150) NOT NULL,
Sent timestamp without time zone NULL,
IsSent bool NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (EmailToListId,ToAddress));

-- EVDEFEN.Mail.Notifications.NotificationSubscription
CREATE TABLE NotificationSubscription (
Id bigserial NOT NULL,
Notification varchar(100) NULL,
Method varchar(30) NULL,
Type varchar(30) NULL,
Data text NULL,
Disabled bool NOT NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (Id));

-- EVDEFEN.Mailer.Pop3.Pop3ServerMail
CREATE TABLE Pop3ServerMails (
MessageId varchar(200) NOT NULL,
ServerId varchar(50) NULL,
Headers varchar(2000) NULL,
LastSave timestamp without time zone NULL,
PRIMARY KEY (MessageId));
