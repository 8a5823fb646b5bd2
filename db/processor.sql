-- Schema of the tables that EVDEFEN.Processor (086) reads and writes, derived from the
-- DbBackendTable/DbBackendColumn attributes of its persistent classes. Plain PostgreSQL.

CREATE TABLE IF NOT EXISTS historysession (
    startdate date NOT NULL,
    id bigserial,
    workitem uuid NOT NULL,
    workitemtype varchar(500),
    start timestamp NOT NULL,
    finish timestamp NOT NULL,
    processortype varchar(500),
    processorid varchar(120),
    processorname varchar(120),
    datacontext varchar(250),
    processid integer NOT NULL,
    hostname text,
    appname text,
    hascostreduce boolean,
    hasissuedticket boolean,
    isnewticketdetected boolean,
    hasvoid boolean,
    hasemail boolean,
    hashxrecovery boolean,
    hashttpcalls boolean,
    eventsession boolean,
    lasterror text,
    processingid uuid,
    processingresult integer,
    minitemclass integer,
    lastsave timestamp,
    PRIMARY KEY (id),
    UNIQUE (startdate, id)
);

CREATE TABLE IF NOT EXISTS historyevent (
    sessionstartdate date NOT NULL,
    id bigserial,
    historysession bigint NOT NULL,
    eventnumber integer NOT NULL,
    eventtime timestamp NOT NULL,
    gdssessionid text,
    gdscallstart integer,
    gdscallend integer,
    entityid uuid NOT NULL,
    contextid varchar(250),
    data jsonb,
    eventclass integer NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (sessionstartdate, id)
);

CREATE TABLE IF NOT EXISTS schemeinstance (
    id uuid NOT NULL,
    created timestamp NOT NULL,
    parentid varchar(100),
    state smallint NOT NULL,
    previousstate smallint,
    processingresult integer,
    queuepriority varchar(20),
    defaultqueuepriority varchar(20),
    started timestamp,
    nextrun timestamp,
    finished timestamp,
    runcounter integer NOT NULL,
    failcounter integer NOT NULL,
    postponereason text,
    resultsource text,
    lastprocessduration interval,
    lasterror text,
    mainitem varchar(250),
    mainitemtype text,
    mainitemid text,
    markers text,
    postponeduntil timestamp,
    schemeid uuid NOT NULL,
    firstpostpone timestamp,
    processor varchar(100),
    currentstep uuid,
    lastsuccess timestamp,
    operationalpcc text,
    processingid uuid,
    profitcheckdate timestamp,
    lastnotification text,
    forcedstart boolean NOT NULL,
    emaillist text,
    errors integer,
    errortext text,
    runinfo text,
    minitemclass varchar(20),
    lastsave timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE IF NOT EXISTS wfscheme (
    id uuid NOT NULL,
    version integer NOT NULL,
    schemetype varchar(100),
    deleted boolean NOT NULL,
    deletedby varchar(101),
    deletedsince timestamp,
    name text,
    schemetypedata text,
    created timestamp NOT NULL,
    createdby varchar(101),
    author varchar(101),
    activated timestamp,
    activatedby varchar(101),
    enabled timestamp,
    enabledby varchar(101),
    disabled timestamp,
    disabledby varchar(101),
    disabledbyusername varchar(255),
    whatsnew text,
    whatschanged text,
    whatsdeleted text,
    creationnote text,
    parentschemeid varchar(40),
    dryrun boolean NOT NULL,
    stages text,
    addressto varchar(250),
    addresscc varchar(250),
    addressbcc varchar(250),
    priority text,
    checkerrors text,
    sendfrom varchar(250),
    errors integer,
    sendfromaddress varchar(250),
    warnings integer,
    creatorusername varchar(101),
    description text,
    metainfo text,
    activationnote text,
    tracingend timestamp,
    state smallint NOT NULL,
    queuepriority integer,
    archived boolean,
    archivetime timestamp,
    archivedby varchar(101),
    lastsave timestamp,
    PRIMARY KEY (id, version)
);

CREATE TABLE IF NOT EXISTS workitemmemory (
    workitemid uuid NOT NULL,
    key varchar(255) NOT NULL,
    data text,
    lastsave timestamp,
    PRIMARY KEY (workitemid, key)
);

-- the records a work item holds besides its main item (EVDEFEN.Processor.WorkItemData)
CREATE TABLE IF NOT EXISTS workitemdata (
    workitemid uuid NOT NULL,
    item varchar(255) NOT NULL,
    lockid varchar(255),
    created timestamp NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (workitemid, item)
);

CREATE TABLE IF NOT EXISTS workitemtag (
    id bigserial,
    workitemid uuid NOT NULL,
    tagname varchar(100),
    isset boolean NOT NULL,
    author varchar(101),
    statesince timestamp NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE IF NOT EXISTS blacklist (
    source varchar(250) NOT NULL,
    mainitemfullid varchar(250) NOT NULL,
    terminatedatetime timestamp NOT NULL,
    reason text,
    lastsave timestamp,
    PRIMARY KEY (source, mainitemfullid)
);

-- the task executor's work items (EVDEFEN.Tasks.TaskInstance): the work item columns, the label,
-- the task's JSON (data) and BlockRun
CREATE TABLE IF NOT EXISTS taskinstance (
    id uuid NOT NULL,
    created timestamp NOT NULL,
    parentid varchar(100) NOT NULL,
    state smallint NOT NULL,
    previousstate smallint,
    processingresult integer,
    minitemclass varchar(20),
    queuepriority varchar(20),
    defaultqueuepriority varchar(20),
    started timestamp,
    nextrun timestamp,
    finished timestamp,
    runcounter integer NOT NULL,
    failcounter integer NOT NULL,
    postponereason text,
    resultsource text,
    lastprocessduration interval,
    lasterror text,
    mainitem varchar(250),
    mainitemtype text,
    mainitemid text,
    markers text,
    postponeduntil timestamp,
    firstpostpone timestamp,
    lastsuccess timestamp,
    processor varchar(100),
    forcedstart boolean NOT NULL DEFAULT false,
    emaillist text,
    errors integer,
    errortext text,
    runinfo text,
    data text,
    label varchar(250),
    blockrun boolean NOT NULL DEFAULT false,
    lastsave timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE IF NOT EXISTS intakeitem (
    id text NOT NULL,
    taskinstanceid uuid NOT NULL,
    added timestamp NOT NULL,
    displayid varchar(50),
    triedtorun boolean NOT NULL,
    processed timestamp,
    result integer NOT NULL,
    schemeinstanceid uuid,
    skipreason varchar(1024),
    lastsave timestamp,
    PRIMARY KEY (id, taskinstanceid)
);

CREATE TABLE IF NOT EXISTS httpnotificationtemplate (
    id bigserial,
    name varchar(250),
    allowedvariablegroups text,
    httprequesttype integer,
    numbersofattempts integer,
    endpointurl text,
    bearerauthendpointurl text,
    authmethod integer,
    username text,
    password text,
    bearerauthmethod integer,
    token text,
    message text,
    variables text,
    sendasplain boolean,
    customheaders text,
    lastsaveby varchar(101),
    lastsave timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE IF NOT EXISTS emaildeliverytest (
    id bigserial,
    fromemail text,
    toemail text,
    description text,
    created timestamp NOT NULL,
    emailid bigint NOT NULL,
    confirmed timestamp,
    problem bigint,
    completed timestamp,
    senderreference text,
    lastsave timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE IF NOT EXISTS candidateselectordata (
    schemeid uuid NOT NULL,
    selectorid uuid NOT NULL,
    lastrun timestamp NOT NULL,
    lastfinishutc timestamp,
    forcedstart timestamp,
    lastsave timestamp,
    PRIMARY KEY (schemeid, selectorid)
);

CREATE TABLE IF NOT EXISTS intermediatecandidates (
    scheme uuid NOT NULL,
    mainitemid varchar(250) NOT NULL,
    observetime timestamp NOT NULL,
    instance uuid,
    lastsave timestamp,
    PRIMARY KEY (scheme, mainitemid)
);

CREATE TABLE IF NOT EXISTS notifierspackage (
    id text NOT NULL,
    enabled boolean NOT NULL,
    constfilter text,
    incidenttype integer NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE IF NOT EXISTS emailnotifier (
    notifierpackageid text NOT NULL,
    notifierorder integer NOT NULL,
    filter text,
    maxtry integer NOT NULL,
    templateid uuid NOT NULL,
    chainmode integer NOT NULL,
    incidenttype integer NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (notifierpackageid, notifierorder, incidenttype)
);

CREATE TABLE IF NOT EXISTS httpservernotifier (
    notifierpackageid text NOT NULL,
    notifierorder integer NOT NULL,
    filter text,
    maxtry integer NOT NULL,
    templateid bigint NOT NULL,
    chainmode integer NOT NULL,
    incidenttype integer NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (notifierpackageid, notifierorder, incidenttype)
);

CREATE TABLE IF NOT EXISTS notifierresult (
    notifierpackageid text NOT NULL,
    notifierorder integer NOT NULL,
    incidentid bigint NOT NULL,
    trycounter integer NOT NULL,
    message text,
    incidenttype integer NOT NULL,
    result integer NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (notifierpackageid, notifierorder, incidentid, incidenttype)
);

CREATE TABLE IF NOT EXISTS processingtracedata (
    tracestartdate date NOT NULL,
    scheme uuid NOT NULL,
    historysessionid bigint NOT NULL,
    itemid uuid NOT NULL,
    result integer NOT NULL,
    lastsave timestamp,
    PRIMARY KEY (tracestartdate, scheme, historysessionid, itemid)
);

