using System.Globalization;
using System.Text;

namespace WebLog.Archived.Postgree;

/// <summary>
/// Содержит методы генерации SQL операторов для работы с таблицей wslog в PostgreSQL.
/// </summary>
public static class PgSqlStatements {
  /// <summary>
  /// Создает SQL-запрос для добавления нового поля в таблицу wslog.
  /// </summary>
  /// <param name="fieldDescription">Описание поля, которое необходимо добавить, в формате, подходящем для SQL (например, "colName text").</param>
  /// <returns>Строка с SQL-запросом.</returns>
  public static string CreateFieldSql(string fieldDescription) {
    // fieldDescription is spliced into the DDL as is, so it must be a complete column definition
    // in the same "name type [constraints]" form as the entries of RequiredTableFields.
    return $@"ALTER TABLE {TableName}
ADD {fieldDescription};";
  }

  /// <summary>
  /// Имя таблицы, в которой хранятся данные по web-рефлектору.
  /// </summary>
  public const string TableName = @"wslog";

  /// <summary>
  /// Часть условия WHERE для запросов, фильтрующих по диапазону дат.
  /// Заменяется в зависимости от контекста на конкретные параметры.
  /// </summary>
  public const string WhereFromToParametersSql =
    @"(accesstime >= @from and accesstime < @to)";

  /// <summary>
  /// Запрос для получение статуса активного бэкапа PostgreSQL.
  /// </summary>
  public const string IsInBackupSql =
    "SELECT pg_is_in_backup() as pg_is_in_backup;";

  /// <summary>
  /// SQL-запрос для проверки, выполняется ли в текущей базе данных операция создания резервной копии через pg_dump.
  /// </summary>
  public const string PgDumpRunningSql =
    "SELECT (SELECT count(*)>0 from pg_stat_activity where application_name like 'pg_dump%') as pg_dump_running;";

  /// <summary>
  /// Создает SQL-запрос для создания партиции для метаданных на заданную дату.
  /// </summary>
  /// <param name="forDate">Дата, для которой нужно создать партицию.</param>
  /// <returns>Строка с SQL-запросом.</returns>
  public static string GetCreatePartitionSql(DateTime forDate) {
    // The time of day is dropped so that each partition covers exactly one calendar day. A value
    // at 14:30 on any day yields wslog_yyyyMMdd for that day.
    var dateStart = new DateTime(forDate.Year, forDate.Month, forDate.Day);
    // AddDays rolls over month and year ends. PostgreSQL treats the TO bound of a range partition
    // as exclusive, so the partitions for consecutive days meet without overlapping.
    var dateEnd = dateStart.AddDays(1);
    // The invariant culture keeps the digits and separators fixed whatever the thread culture is.
    // The table name must match the names built by PrepareDropPartitionSql and
    // GetCheckPartitionExistsSql, otherwise those statements miss the partition.
    return $@"CREATE TABLE {TableName}_{dateStart.ToString("yyyyMMdd", CultureInfo.InvariantCulture)} PARTITION OF {TableName}
    FOR VALUES FROM ('{dateStart.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}') TO ('{dateEnd.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}');";
  }

  /// <summary>
  /// Создает SQL-запрос для удаления партиции метаданных за указанный день.
  /// </summary>
  /// <param name="deleteDate">Дата, партиция за которую должна быть удалена.</param>
  /// <returns>Строка с SQL-запросом.</returns>
  public static string PrepareDropPartitionSql(DateTime deleteDate) =>
    $"DROP TABLE {TableName}_{deleteDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)};";

  /// <summary>
  /// Создает SQL-запрос для проверки существования партиции на указанную дату.
  /// </summary>
  /// <param name="forDate">Дата для проверки существования партиции.</param>
  /// <returns>Строка с SQL-запросом.</returns>
  public static string GetCheckPartitionExistsSql(DateTime forDate) {
    // This uses the same truncation to midnight as GetCreatePartitionSql, so the name looked up in
    // pg_class is the name that was created.
    var dateStart = new DateTime(forDate.Year, forDate.Month, forDate.Day);
    return
      $"SELECT relispartition FROM pg_class WHERE relkind='r' and relname ='{TableName}_{dateStart.ToString("yyyyMMdd", CultureInfo.InvariantCulture)}';";
  }

  /// <summary>
  /// Создает фильтрующее условие WHERE для запросов по DataContextId.
  /// </summary>
  /// <param name="callContextIds">Идентификаторы контекстов вызовов, по которым выполняется фильтрация. Поддерживает шаблоны с '%'.</param>
  /// <returns>Строка с условием WHERE для SQL-запроса.</returns>
  public static string WhereDataContextsSql(IEnumerable<string> callContextIds) {
    // The input is enumerated once here and reused by both filters below. A string[] is used as it
    // is. A null element would throw on Contains.
    var callContextIdsArr = callContextIds as string[] ?? callContextIds.ToArray();
    // Ids without '%' go into an exact-match IN list. Ids containing '%' become separate
    // case-insensitive ilike patterns.
    var cidsSimple = callContextIdsArr.Where(x => !x.Contains("%")).ToArray();
    var cidsLike = callContextIdsArr.Where(x => x.Contains("%")).ToArray();
    var sb = new StringBuilder();
    // The joining "or" is written only when both groups are non-empty; the outer parentheses also
    // when there are several patterns, so an AND the caller appends applies to all of them. An
    // empty input returns an empty string, so the caller has to decide whether to append the
    // result at all.
    var written = cidsLike.Length != 0 && cidsSimple.Length != 0;
    var wrapped = written || cidsLike.Length > 1;
    if (wrapped) sb.AppendLine("(");

    if (cidsSimple.Length != 0) {
      sb.Append("callcontextid in (");
      for (var i = 0; i < cidsSimple.Length; i++) {
        // Single quotes are doubled, which is how an SQL string literal escapes them. The id is
        // otherwise written into the statement verbatim.
        sb.Append('\'').Append(cidsSimple[i].Replace("'", "''")).Append('\'');
        if (i < cidsSimple.Length - 1) sb.Append(',');
      }

      sb.AppendLine(")");
    }

    if (written) sb.AppendLine(" or ");
    //if like have any items
    if (cidsLike.Length != 0) {
      for (var i = 0; i < cidsLike.Length; i++) {
        // ilike is case-insensitive. Each pattern is written on its own line, and "or " is placed
        // before every pattern except the first.
        sb.Append("callcontextid ilike '").Append(cidsLike[i].Replace("'", "''")).AppendLine("'");
        if (i < cidsLike.Length - 1) sb.Append("or ");
      }
    }

    if (wrapped)
      sb.AppendLine(")");
    return sb.ToString();
  }

  /// <summary>
  /// Создает фильтрующее условие WHERE для запросов по идентификаторам сессий.
  /// </summary>
  /// <param name="sessionIds">Идентификаторы сессий, по которым выполняется фильтрация.</param>
  /// <returns>Строка с условием WHERE для SQL-запроса.</returns>
  public static string WhereSessionsSql(IEnumerable<string> sessionIds) {
    // Each id is quoted with its single quotes doubled. A null id becomes an empty literal,
    // because ?. yields null and string concatenation treats it as empty.
    return
      "sessionid in (\n\t" +
      string.Join(",\n\t", sessionIds.Select(x => "'" + x?.Replace("'", "''") + "'")) +
      "\n)";
  }

  /// <summary>
  /// Создает SQL-запрос для получения данных вебрефлектора, связанных с событиями истории.
  /// </summary>
  /// <param name="eventIds">Массив идентификаторов событий истории, для которых нужно выполнить выборку.</param>
  /// <returns>Строка с SQL-запросом.</returns>
  public static string GetForHistoryAndEventsSql(int[] eventIds) {
    // Here rows are matched to the history events with the given event numbers, using the same
    // sequence range as GetForHistorySql. Both @start and @finish are inclusive, unlike the half-open @from/@to
    // ranges elsewhere in this class.
    return $@"WITH hes as (
    select he.gdssessionid, he.gdscallstart, he.gdscallend, he.eventtime, he.eventnumber
from historyevent  he
WHERE he.historysession=@historysessionid and he.sessionstartdate=@startdate and he.gdscallstart<he.gdscallend
)
select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
from {TableName} l
inner join hes ON
    hes.eventnumber in ({string.Join(", ", eventIds.Select(x => x.ToString()))}) AND l.sessionid = hes.gdssessionid and l.sequence > hes.gdscallstart and l.sequence <= hes.gdscallend
where
l.accesstime >= @start and l.accesstime<=@finish
order by l.accesstime, l.appendage;";
  }

  /// <summary>
  /// Создает SQL-запрос для удаления данных из таблицы wslog по заданным параметрам.
  /// </summary>
  /// <returns>Строка с SQL-запросом.</returns>
  public static string DeleteSql() {
    // This removes rows strictly older than @deleteDate for one application on every host,
    // whatever their archived flag.
    return $"delete from {TableName} where application=@application and accesstime < @deleteDate;";
  }

  /// <summary>
  /// Базовый SQL-запрос для проверки наличия записей в таблице wslog.
  /// Используется как часть более сложных запросов.
  /// </summary>
  public static string HasRecordsBaseSql {
    // The text is deliberately left open. The caller must append the rest of the inner query, for
    // example a WHERE clause, and then close both parentheses.
    get => @"SELECT EXISTS (
    SELECT 1 FROM ""wslog""";
  }

  /// <summary>
  /// Запрос для проверки существования таблицы wslog.
  /// Использует минимальный запрос, который проверит отсутствие ошибки существования таблицы.
  /// </summary>
  public static readonly string CheckTableExistenceSql = "SELECT * FROM wslog WHERE 1=0;";

  /// <summary>
  /// Обязательные поля таблицы wslog, которые должны быть в схеме базы данных.
  /// Каждое поле представлено в формате, подходящем для SQL-запросов.
  /// </summary>
  public static readonly string[] RequiredTableFields = new[] {
    @"processid int NOT NULL",
    @"accesstime timestamp without time zone NOT NULL",
    @"appendage int NOT NULL",
    @"requestid varchar(50)",
    @"traceidentifier varchar(250)",
    @"duration bigint NOT NULL",
    //можно хранить весь web-лог для приложения в базе - archived = false
    @"archived boolean NOT NULL default FALSE",
    @"ok boolean NOT NULL",
    @"hasrequest boolean NOT NULL",
    @"hasresponse boolean NOT NULL",
    @"sequence int", //Sequence number in all log
    @"callcontextid text",
    @"shelfdate timestamp without time zone",
    @"host character varying(150) NOT NULL",
    @"application character varying(150) NOT NULL",
    @"url text",
    @"functionname text",
    @"action text",
    @"sessionid text",
    @"messageid character varying(50)",
    @"archivename character varying(250)",
    @"headersrq text",
    @"headersrs text",
    @"error text",
    @"exception text",
    @"optionalvalues text",
    @"requestext text",
    @"responseext text",
  };

  /// <summary>
  /// Ключевые поля таблицы wslog, используемые для уникальной идентификации записей при обновлении или удалении.
  /// </summary>
  private static readonly string[] KeyTableFields = new[] {
    "host",
    "application",
    "processid",
    "accesstime",
    "appendage"
  };

  /// <summary>
  /// SQL-запрос для создания таблицы wslog с секционированием по дате, индексами и ограничениями.
  /// </summary>
  public static readonly string CreateTableSql = $@"CREATE TABLE {TableName}
		(
		{string.Join(",\r\n  ", RequiredTableFields)},
		CONSTRAINT {TableName}_pk PRIMARY KEY ({string.Join(", ", KeyTableFields.Select(x => x.Split()[0]))})
			) PARTITION BY RANGE (accesstime);

create index {TableName}_accesstime_application_index
	on {TableName} (accesstime, application);

create index {TableName}_callcontextid_accesstime_index
	on {TableName} (callcontextid, accesstime);

create index {TableName}_sessionid_index
	on {TableName} (sessionid);

create index {TableName}_requestid_index
	on {TableName} (requestid);

create index {TableName}_traceidentifier_index
	on {TableName} (traceidentifier);
";

  /// <summary>
  /// SQL-запрос для вставки новой записи в таблицу wslog с указанием всех обязательных полей.
  /// </summary>
  public static readonly string InsertItemSql = $@"INSERT INTO {TableName}(
{string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
)
VALUES ({string.Join(", ", RequiredTableFields.Select(x => "@" + x.Split()[0]))})";

  /// <summary>
  /// SQL-запрос для обновления существующей записи в таблице wslog,
  /// исключая ключевые поля, которые используются для идентификации записи.
  /// </summary>
  public static readonly string UpdateItemSql = $@"UPDATE {TableName} SET
{string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]).Except(KeyTableFields)
    .Select(x => $"{x}=@{x}"))}
WHERE {string.Join(" AND ", KeyTableFields.Select(x => $"{x}=@{x}"))}";

  /// <summary>
  /// SQL-запрос для получения списка имен всех секций таблицы wslog в PostgreSQL.
  /// </summary>
  public static readonly string GetPartitionNamesSql =
    "SELECT relname FROM pg_class WHERE relkind='r' and relname like'" +
    TableName + "_%' order by relname;";

  /// <summary>
  /// SQL-оператор для установки флага архива и имени архива для записи в таблице wslog на основе ключевых полей.
  /// </summary>
  public static readonly string SetArchivedSql = $@"UPDATE wslog SET archived=true, archivename=@archivename
WHERE {string.Join(" AND ", KeyTableFields.Select(x => $"{x}=@{x}"))}";

  /// <summary>
  /// SQL-оператор для снятия флага архива и очистки имени архива в таблице wslog по заданному диапазону времени и идентификаторам.
  /// </summary>
  public static readonly string SetUnarchivedSql =
    @"UPDATE wslog SET archived=false, archivename=''
WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to;";

  /// <summary>
  /// SQL-оператор для снятия флага архива и очистки имени архива в таблице wslog по заданному диапазону времени и диапазону идентификаторов процессов.
  /// </summary>
  public static readonly string SetUnarchivedWithPidsSql =
    @"UPDATE wslog SET archived=false, archivename=''
WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to and processid>=@frompid and processid<=@topid;";

  /// <summary>
  /// SQL-оператор для установки даты полки (shelfdate) в таблице wslog по заданному диапазону времени и идентификаторам.
  /// </summary>
  public static readonly string SetArchiveShelfDateSql =
    @"UPDATE wslog SET shelfdate=@shelfdate
WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to;";

  /// <summary>
  /// SQL-оператор для установки даты полки (shelfdate) в таблице wslog по заданному диапазону времени и идентификаторам процессов.
  /// </summary>
  public static readonly string SetArchiveShelfDateWithPidsSql =
    @"UPDATE wslog SET shelfdate=@shelfdate
WHERE host=@host and application=@application and accesstime>=@from and accesstime<@to and processid>=@frompid and processid<=@topid;";

  /// <summary>
  /// Базовый SQL-запрос для получения данных из таблицы wslog.
  /// </summary>
  public static readonly string GetBaseSql =
    @$"select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
from {TableName}
where ";

  /// <summary>
  /// SQL-запрос для получения данных из таблицы wslog за определенный день по точному совпадению host и application и диапазону дат.
  /// </summary>
  public static readonly string GetForDateSql =
    @$"select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
from {TableName}
where host=@host and application=@application and accesstime >= @from and accesstime < @to";

  /// <summary>
  /// SQL-запрос для получения данных из таблицы wslog для заданного события истории,
  /// включая соответствие sequence и диапазон времени.
  /// </summary>
  public static readonly string GetForHistorySql =
    @$"WITH hes as (
    select he.gdssessionid, he.gdscallstart, he.gdscallend, he.eventtime, he.eventnumber
from historyevent  he
WHERE he.historysession=@historysessionid and he.sessionstartdate=@startdate and he.gdscallstart<he.gdscallend
)
select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
from {TableName} l
inner join hes ON
    l.sessionid = hes.gdssessionid and l.sequence > hes.gdscallstart and l.sequence <= hes.gdscallend
where
l.accesstime >= @start and l.accesstime<=@finish
order by l.accesstime, l.appendage;";

  /// <summary>
  /// SQL-запрос для проверки наличия неархивированных записей в таблице wslog по host, application и диапазону дат.
  /// </summary>
  public static readonly string HasUnarchivedSql =
    @"select true
from wslog
where host=@host and application=@application and accesstime >= @from and accesstime < @to and archived=false";

  /// <summary>
  /// SQL-запрос для получения всех неархивированных записей из таблицы wslog по host, application и диапазону дат.
  /// </summary>
  public static readonly string GetUnarchivedSql =
    $@"select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
from {TableName}
where host=@host and application=@application and accesstime >= @from and accesstime < @to and archived=false";

  /// <summary>
  /// SQL-запрос для получения одной записи из таблицы wslog по ключевым полям.
  /// </summary>
  public static readonly string GetOneSql = $@"select {string.Join(", ", RequiredTableFields.Select(x => x.Split()[0]))}
from {TableName}
WHERE {string.Join(" AND ", KeyTableFields.Select(x => $"{x}=@{x}"))};";

  /// <summary>
  /// SQL-запрос для получения имени самой старой партиции таблицы wslog.
  /// </summary>
  public static readonly string GetOldestPartitionNameSql =
    "SELECT MIN(relname) FROM pg_class WHERE relkind='r' and relname like 'wslog_%';";

}
