using System;

namespace WebLog.Archived;

/// <summary>
/// Интерфейс для взаимодействия с базой данных, используемый для хранения и извлечения данных слоя WebLog.
/// Предоставляет методы для инициализации, добавления, обновления, удаления и запросов к данным.
/// </summary>
public interface IDbBroker {
  /// <summary>
  /// Выполняет принудительную проверку требуемых вещей, таких как необходимость создания партиций в БД
  /// </summary>
  bool Init();

  /// <summary>
  /// CreateTableSql partitions wslog by accesstime and defines no default partition. In PostgreSQL,
  /// inserting a row whose day has no partition fails, so the daily partitions must exist before
  /// AddAsync writes to them.
  /// </summary>
  Task<bool> InitAsync(CancellationToken ct);

  /// <summary>
  /// Добавляет новую запись в базу данных.
  /// </summary>
  /// <param name="storedData">Данные для добавления в базу данных.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой указывает, была ли операция успешной.</returns>
  Task<bool> AddAsync(DbStoredData storedData);

  /// <summary>
  /// Обновляет существующую запись в базе данных.
  /// </summary>
  /// <param name="storedData">Данные для обновления в базе данных.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой указывает, была ли операция успешной.</returns>
  Task<bool> UpdateAsync(DbStoredData storedData);

  /// <summary>
  /// Устанавливает флаг IsArchived для записи (создание partial-файла для кибералмаза)
  /// </summary>
  Task<bool> SetXmlIsArchivedAsync(DbStoredData storedData, CancellationToken ct);

  /// <summary>
  /// Устанавливает флаг IsArchived для набора записей bulk-копированием (создание partial-файла для кибералмаза)
  /// </summary>
  /// <param name="items">Набор записей, для которых будет установлен флаг архивации.</param>
  /// <param name="ct">Токен отмены операции.</param>
  /// <returns>
  /// Задача, представляющая асинхронную операцию, результат которой указывает, была ли операция успешной.
  /// </returns>
  Task<int> SetXmlIsArchivedBulkCopyAsync(IReadOnlyCollection<DbStoredData> items, CancellationToken ct);

  /// <summary>
  /// In the pid variants of the statements in PgSqlStatements, both fromPid and toPid are
  /// inclusive, while the time range stays half-open: accesstime &gt;= from and accesstime &lt; to.
  /// </summary>
  Task<bool> SetArchiveShelfDateAsync(string appName, DateTime archiveDate, int fromPid, int toPid,
    DateTime shelfTimeUtc);

  /// <summary>
  /// Получает данные из базы данных по идентификатору сессий.
  /// </summary>
  /// <param name="sessionId">Идентификатор сессий для фильтрации данных.</param>
  /// <param name="ct">Токен отмены для асинхронных операций.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой содержит массив данных, отфильтрованных по указанному идентификатору сессии.</returns>
  Task<DbStoredData[]> GetBySessionAsync(string sessionId, CancellationToken ct);

  /// <summary>
  /// Получает данные из базы данных по идентификаторам контекстов для объектов DataFabric:
  /// AppId-режим - код программы,
  /// AppType-режим - число-идентификатор типа клиента.
  /// </summary>
  /// <param name="dataContextIds">Идентификаторы контекстов данных для фильтрации данных.</param>
  /// <param name="from">Начальная дата для фильтрации данных (опционально).</param>
  /// <param name="to">Конечная дата для фильтрации данных (опционально).</param>
  /// <param name="ct">Токен отмены для асинхронных операций.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой содержит массив данных, соответствующих указанным идентификаторам контекстов данных и диапазону дат.</returns>
  Task<DbStoredData[]> GetByDataContextsAsync(IEnumerable<string> dataContextIds, DateTime? from, DateTime? to, CancellationToken ct);

  /// <summary>
  /// Получает данные из базы данных на основе указанных идентификаторов контекстов данных и диапазона дат.
  /// </summary>
  /// <param name="dataContextIds">Идентификаторы контекстов данных для фильтрации данных.</param>
  /// <param name="sessionIds">Идентификаторы сессий для фильтрации данных</param>
  /// <param name="from">Начальная дата для фильтрации данных (опционально).</param>
  /// <param name="to">Конечная дата для фильтрации данных (опционально).</param>
  /// <param name="ct">Токен отмены для асинхронных операций.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой содержит массив данных, соответствующих указанным критериям.</returns>
  Task<DbStoredData[]> GetAsync(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to, CancellationToken ct);

  /// <summary>
  /// Получает данные веб-лога для указанного истории веб-рефлектора за определённый период.
  /// </summary>
  Task<DbStoredData[]> GetHistoryWebLogAsync(long historyId, DateOnly startDate, DateTime startUtc,
    DateTime finishUtc, int[] onlyHistoryEventIds, CancellationToken ct);

  /// <summary>
  /// Асинхронно удаляет записи из хранилища по указанному приложению и дате.
  /// </summary>
  /// <param name="to">Дата, до которой необходимо удалить записи.</param>
  /// <param name="appName">Название приложения, записи которого нужно удалить.</param>
  /// <param name="ct">Токен отмены для прерывания операции удаления.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результатом которой является логическое значение, указывающее, была ли удачной операция удаления.</returns>
  Task<bool> DeleteAsync(DateTime to, string appName, CancellationToken ct);

  /// <summary>
  /// Получает данные из базы данных на основе указанных идентификаторов контекстов данных и диапазона дат.
  /// </summary>
  /// <param name="dataContextIds">Идентификаторы контекстов данных для фильтрации данных.</param>
  /// <param name="sessionIds">Массив идентификаторов сессий для дополнительной фильтрации данных.</param>
  /// <param name="from">Начальная дата для фильтрации данных (опционально).</param>
  /// <param name="to">Конечная дата для фильтрации данных (опционально).</param>
  /// <returns>Массив данных, соответствующих указанным критериям.</returns>
  DbStoredData[] Get(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to);

  /// <summary>
  /// Получает данные веб-лога для указанного истории веб-рефлектора за определённый период.
  /// </summary>
  /// <param name="historyId">
  /// Идентификатор истории, из которой происходит запрос вебрефлектора.
  /// Определяется ТКП как history_session.
  /// </param>
  /// <param name="startDate">
  /// Дата начала периода истории в формате <see cref="DateOnly"/>.
  /// </param>
  /// <param name="startUtc">
  /// Время начала периода истории события в формате <see cref="DateTime"/> в формате UTC.
  /// </param>
  /// <param name="finishUtc">
  /// Время окончания периода истории события в формате <see cref="DateTime"/> в формате UTC.
  /// </param>
  /// <param name="onlyHistoryEventIds">
  /// Массив идентификаторов событий, по которым требуется отфильтровать данные.
  /// </param>
  /// <returns>
  /// Массив объектов <see cref="DbStoredData"/>, представляющих данные веб-лога, удовлетворяющие заданным критериям.
  /// </returns>
  DbStoredData[] GetHistoryWebLog(long historyId, DateOnly startDate, DateTime startUtc, DateTime finishUtc, int[] onlyHistoryEventIds);

  /// <summary>
  /// Проверяет наличие записей в базе данных в заданном временном диапазоне.
  /// </summary>
  /// <param name="from">Начальная дата диапазона поиска (опционально).</param>
  /// <param name="to">Конечная дата диапазона поиска (опционально).</param>
  /// <returns>True, если есть хотя бы одна запись в указанном диапазоне; иначе false.</returns>
  public bool HasRecords(DateTime? from, DateTime? to);

  /// <summary>
  /// Асинхронно проверяет наличие записей в базе данных в заданном временном диапазоне.
  /// </summary>
  /// <param name="from">Начальная дата диапазона поиска (опционально).</param>
  /// <param name="to">Конечная дата диапазона поиска (опционально).</param>
  /// <param name="ct">Токен отмены операции.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой указывает, есть ли записи в указанном диапазоне.</returns>
  public Task<bool> HasRecordsAsync(DateTime? from, DateTime? to, CancellationToken ct);

  /// <summary>
  /// Проверяет наличие неархивированных записей в базе данных для указанного приложения и даты.
  /// </summary>
  /// <param name="host">Имя хоста (сервера), к которому относятся записи.</param>
  /// <param name="applicationName">Название приложения, для которого проверяются записи.</param>
  /// <param name="date">Дата, за которую проверяются записи.</param>
  /// <param name="ct">Токен отмены операции.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой указывает, есть ли неархивированные записи.</returns>
  Task<bool> HasUnarchivedAsync(string host, string applicationName, DateTime date, CancellationToken ct);

  /// <summary>
  /// Получает список неархивированных записей из базы данных для указанного приложения и даты.
  /// </summary>
  /// <param name="host">Имя хоста (сервера), к которому относятся записи.</param>
  /// <param name="applicationName">Название приложения, для которого получаются записи.</param>
  /// <param name="date">Дата, за которую получаются записи.</param>
  /// <param name="ct">Токен отмены операции.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой содержит список неархивированных записей.</returns>
  Task<List<DbStoredData>> GetUnarchivedAsync(string host, string applicationName, DateTime date, CancellationToken ct);

  /// <summary>
  /// Получает все записи из базы данных для указанного приложения и даты.
  /// </summary>
  /// <param name="host">Имя хоста (сервера), к которому относятся записи.</param>
  /// <param name="applicationName">Название приложения, для которого получаются записи.</param>
  /// <param name="date">Дата, за которую получаются записи.</param>
  /// <param name="ct">Токен отмены операции.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой содержит массив всех записей.</returns>
  Task<DbStoredData[]> GetForDateAsync(string host, string applicationName, DateTime date, CancellationToken ct);

  /// <summary>
  /// Помечает все записи для указанного хоста и приложения за указанную дату как неархивированные (IsArchived=false).
  /// Этот метод используется при создании backup-архива, когда в базе все помечены как archived, а фактически в архив-файле - не все,
  /// так как где-то наложились backupы (м.б. более ранний задублировал часть записей).
  /// Если не менять эти исключения, то последующие backupы будут видеть записи как уже отданные в backup и будут пропускать.
  /// </summary>
  /// <param name="machineName">Имя машины, на которой выполняется приложение.</param>
  /// <param name="applicationName">Имя приложения.</param>
  /// <param name="date">Дата, за которую проверяются записи.</param>
  /// <param name="fromPid">Начальный идентификатор процесса диапазона.</param>
  /// <param name="toPid">Конечный идентификатор процесса диапазона.</param>
  /// <param name="ct">Токен отмены для асинхронных операций.</param>
  /// <returns>Задача, представляющая асинхронную операцию, результат которой содержит количество записей, которые были помечены как неархивированные.</returns>
  Task<int> MarkUnarchivedAsync(string machineName, string applicationName, DateTime date, int fromPid, int toPid, CancellationToken ct);

  /// <summary>
  /// Получает данные из базы данных по полному ключу, который состоит из идентификатора хоста, имени приложения, ProcessId, AccessTime и Appendage.
  /// Используется для получения отдельных записей из базы данных.
  /// </summary>
  /// <param name="fullKey">Полный ключ записи, который состоит из идентификатора хоста, имени приложения, ProcessId, AccessTime и Appendage.</param>
  /// <returns>Данные записи, если они найдены в базе данных, иначе null.</returns>
  DbStoredData GetByFullKey(string fullKey);

  /// <summary>
  /// Создание партиции на указанную дату, если её еще нет
  /// </summary>
  /// <param name="date">Дата, для которой создается партиция.</param>
  /// <param name="ct">Токен отмены операции.</param>
  /// <returns>Задача, результат которой указывает, была ли операция успешной.</returns>
  Task<bool> CreatePartitionAsync(DateTime date, CancellationToken ct);
}
