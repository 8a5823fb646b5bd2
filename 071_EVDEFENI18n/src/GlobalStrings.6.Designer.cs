namespace EVDEFEN.I18n {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX, а затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    public partial class GlobalStrings {
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TTL(Modify Ticketing Deadline), Минут для повторного запроса в системе при возникновении обрыва соединения с Amadeus. Действует только для PNR (Raw).
        /// </summary>
        public static string SettingNames_AmadeusProcessPoolTTL {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusProcessPoolTTL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ограничитель числа потоков обработки задач. Увеличение числа потоков позволяет ускорить обработку очереди, но может увеличить нагрузку на процессор..
        /// </summary>
        public static string SettingNames_AmadeusQueueMaxParallelism {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusQueueMaxParallelism", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Amadeus. Ответы, при которых бронирование не выписывается из-за проблем с картой.
        /// </summary>
        public static string SettingNames_AmadeusResponsesInsufficientFundsOnCard {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesInsufficientFundsOnCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Amadeus. Ответы, при которых отправляется необходимость смены issuing carrier.
        /// </summary>
        public static string SettingNames_AmadeusResponsesNeedChangeIssuingCarrier {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesNeedChangeIssuingCarrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Amadeus. Ответы, при которых отправляется необходимость данных о SecureFlight.
        /// </summary>
        public static string SettingNames_AmadeusResponsesNeedSecureFlightInfo {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesNeedSecureFlightInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amadeus. Интервал для очередного повторного запроса в случае, если не сработали обычный запрос и повторные попытки(сек).
        /// </summary>
        public static string SettingNames_AmadeusResponsesRepeatInterval {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesRepeatInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amadeus. Количество повторных запросов при получении ответа из списка RESPONSESTOREPEAT.
        /// </summary>
        public static string SettingNames_AmadeusResponsesRepeats {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesRepeats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amadeus. Фразы(паттерны) ответов, при которых происходит завершение задачи (выражение If.NET).
        /// </summary>
        public static string SettingNames_AmadeusResponsesToCompleteStop {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesToCompleteStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amadeus. Фразы(паттерны) ответов, при которых происходит повтор запроса (выражение Если.NET).
        /// </summary>
        public static string SettingNames_AmadeusResponsesToRepeat {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesToRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amadeus. Фразы(паттерны) ответов, при которых задача останавливается, но запрос повторяется. (выражение Что.NET).
        /// </summary>
        public static string SettingNames_AmadeusResponsesToStopAndRepeat {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesToStopAndRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Amadeus. Ответы, при которых выписывается не та форма оплаты.
        /// </summary>
        public static string SettingNames_AmadeusResponsesWrongFOP {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusResponsesWrongFOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Amadeus. Системные ответы, указывающие на фатальную ошибку.
        /// </summary>
        public static string SettingNames_AmadeusSystemResponsesFatal {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusSystemResponsesFatal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amadeus. Системные ответы, указывающие на то, что бронирования не существует.
        /// </summary>
        public static string SettingNames_AmadeusSystemResponsesNoBooking {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusSystemResponsesNoBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TTL(Modify Ticketing Deadline), Минут, за которое нужно отправить запрос SSR после создания бронирования.
        /// </summary>
        public static string SettingNames_AmadeusTTLTimeForSSR {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusTTLTimeForSSR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TTL(Modify Ticketing Deadline), Минут, за которое нужно отправить запрос на выписку тарифа после создания бронирования.
        /// </summary>
        public static string SettingNames_AmadeusTTLTimeForTST {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusTTLTimeForTST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Надо ли устанавливать TTL(Modify Ticketing Deadline) в бронах EVDEFEN для Amadeus..
        /// </summary>
        public static string SettingNames_AmadeusUseOPC4TTL {
            get {
                return ResourceManager.GetString("SettingNames_AmadeusUseOPC4TTL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Через какое время снимать блокировку после ввода неправильных данных(в секундах, 0 = никогда).
        /// </summary>
        public static string SettingNames_AutoUserUnlockDelay {
            get {
                return ResourceManager.GetString("SettingNames_AutoUserUnlockDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Культура для локализации бэк-офиса.
        /// </summary>
        public static string SettingNames_BackofficeCultureId {
            get {
                return ResourceManager.GetString("SettingNames_BackofficeCultureId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таймзона сотрудника.
        /// </summary>
        public static string SettingNames_BackofficeTimezone {
            get {
                return ResourceManager.GetString("SettingNames_BackofficeTimezone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Клиентский сайт бронирования.
        /// </summary>
        public static string SettingNames_ClientRootUrl {
            get {
                return ResourceManager.GetString("SettingNames_ClientRootUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email WF-сообщения об ошибках (Bcc).
        /// </summary>
        public static string SettingNames_CommitWarningsEmailAddressBcc {
            get {
                return ResourceManager.GetString("SettingNames_CommitWarningsEmailAddressBcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email WF-сообщения об ошибках (Cc).
        /// </summary>
        public static string SettingNames_CommitWarningsEmailAddressCc {
            get {
                return ResourceManager.GetString("SettingNames_CommitWarningsEmailAddressCc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email WF-сообщения об ошибках (To).
        /// </summary>
        public static string SettingNames_CommitWarningsEmailAddressTo {
            get {
                return ResourceManager.GetString("SettingNames_CommitWarningsEmailAddressTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал проверки БД для новых email-сообщений, созданных на основании печатных форм (в секунндах).
        /// </summary>
        public static string SettingNames_CreateAdvertizingEmailCheckDBInterval {
            get {
                return ResourceManager.GetString("SettingNames_CreateAdvertizingEmailCheckDBInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать email-оповещения.
        /// </summary>
        public static string SettingNames_CreateEmail {
            get {
                return ResourceManager.GetString("SettingNames_CreateEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал проверки изменения настроек рассылки для перевыставления оповещений (в секунндах).
        /// </summary>
        public static string SettingNames_CreateEmailRefreshNotifiersInterval {
            get {
                return ResourceManager.GetString("SettingNames_CreateEmailRefreshNotifiersInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал проверки БД для новых email-оповещений (в секунндах).
        /// </summary>
        public static string SettingNames_CreateNotifierEmailCheckDBInterval {
            get {
                return ResourceManager.GetString("SettingNames_CreateNotifierEmailCheckDBInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес бренда по умолчанию.
        /// </summary>
        public static string SettingNames_DefaultBrandEmail {
            get {
                return ResourceManager.GetString("SettingNames_DefaultBrandEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на URL картинки бренда по умолчанию.
        /// </summary>
        public static string SettingNames_DefaultBrandImageUrl {
            get {
                return ResourceManager.GetString("SettingNames_DefaultBrandImageUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя бренда, который необходимо использовать по умолчанию, если явно не указан.
        /// </summary>
        public static string SettingNames_DefaultBrandName {
            get {
                return ResourceManager.GetString("SettingNames_DefaultBrandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на URL сайта бренда по умолчанию.
        /// </summary>
        public static string SettingNames_DefaultBrandSiteUrl {
            get {
                return ResourceManager.GetString("SettingNames_DefaultBrandSiteUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время по умолчанию за которое начинать регистрацию пассажира (чч:мм).
        /// </summary>
        public static string SettingNames_DefaultOnlineCheckinStart {
            get {
                return ResourceManager.GetString("SettingNames_DefaultOnlineCheckinStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предпочтительная культура для пассажиров, для которых не удалось определить.
        /// </summary>
        public static string SettingNames_DefaultPreferredCultureId {
            get {
                return ResourceManager.GetString("SettingNames_DefaultPreferredCultureId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет фона Email-сообщений по умолчанию.
        /// </summary>
        public static string SettingNames_EmailDefaultBackColor {
            get {
                return ResourceManager.GetString("SettingNames_EmailDefaultBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста Email-сообщений по умолчанию.
        /// </summary>
        public static string SettingNames_EmailDefaultFontColor {
            get {
                return ResourceManager.GetString("SettingNames_EmailDefaultFontColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Семейство шрифтов по умолчанию для шаблонов Email- сообщений.
        /// </summary>
        public static string SettingNames_EmailDefaultFontFamily {
            get {
                return ResourceManager.GetString("SettingNames_EmailDefaultFontFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Размер шрифта по умолчанию в шаблонах Email- сообщений.
        /// </summary>
        public static string SettingNames_EmailDefaultFontSize {
            get {
                return ResourceManager.GetString("SettingNames_EmailDefaultFontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет ссылок в Email-сообщениях по умолчанию.
        /// </summary>
        public static string SettingNames_EmailDefaultLinkColor {
            get {
                return ResourceManager.GetString("SettingNames_EmailDefaultLinkColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет фона заголовка таблиц в email-сообщениях по умолчанию.
        /// </summary>
        public static string SettingNames_EmailDefaultTableHeaderBackColor {
            get {
                return ResourceManager.GetString("SettingNames_EmailDefaultTableHeaderBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет текста заголовка таблиц в email-сообщениях по умолчанию.
        /// </summary>
        public static string SettingNames_EmailDefaultTableHeaderColor {
            get {
                return ResourceManager.GetString("SettingNames_EmailDefaultTableHeaderColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал проверки ошибок в почтовом процессоре (в секундах).
        /// </summary>
        public static string SettingNames_EmailFaultsCheckInterval {
            get {
                return ResourceManager.GetString("SettingNames_EmailFaultsCheckInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет фона ячейки в email-сообщениях по умолчанию.
        /// </summary>
        public static string SettingNames_EmailTableDefaultBackColor {
            get {
                return ResourceManager.GetString("SettingNames_EmailTableDefaultBackColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Период обновления статуса брони в системе путешествия при работе через TravelPort (в минутах).
        /// </summary>
        public static string SettingNames_GdsBookingUpdatePeriod {
            get {
                return ResourceManager.GetString("SettingNames_GdsBookingUpdatePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время после вывоза билетов из GDS, когда статус бронирования не должен запрашиваться (в минутах).
        /// </summary>
        public static string SettingNames_GdsBookingUpdateSafePeriod {
            get {
                return ResourceManager.GetString("SettingNames_GdsBookingUpdateSafePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки обновления статуса бронирования в GDS.
        /// </summary>
        public static string SettingNames_GdsBookingUpdateSettings {
            get {
                return ResourceManager.GetString("SettingNames_GdsBookingUpdateSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Telvonia. Не выписывать билеты, а отправлять только запрос на бронирование..
        /// </summary>
        public static string SettingNames_GdsDryRunTelvonia {
            get {
                return ResourceManager.GetString("SettingNames_GdsDryRunTelvonia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Amadeus. Не выписывать билеты, а отправлять только запрос на бронирование..
        /// </summary>
        public static string SettingNames_GdsDryRunAmadeus {
            get {
                return ResourceManager.GetString("SettingNames_GdsDryRunAmadeus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Sabre. Не выписывать билеты, а отправлять только запрос на бронирование..
        /// </summary>
        public static string SettingNames_GdsDryRunSabre {
            get {
                return ResourceManager.GetString("SettingNames_GdsDryRunSabre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Worldspan. Не выписывать билеты, а отправлять только запрос на бронирование..
        /// </summary>
        public static string SettingNames_GdsDryRunWorldspan {
            get {
                return ResourceManager.GetString("SettingNames_GdsDryRunWorldspan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Периоды паузы в работе с GDS (follow the sun, для всех GDS).
        /// </summary>
        public static string SettingNames_GdsPausePolicies {
            get {
                return ResourceManager.GetString("SettingNames_GdsPausePolicies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал проверки GDS-очереди каждым процессором (сек).
        /// </summary>
        public static string SettingNames_GDSQueueProcessingInterval {
            get {
                return ResourceManager.GetString("SettingNames_GDSQueueProcessingInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Устаревший параметр. Раньше использовался для опредления, от имени какой GDS писать пользователю, если он в примечании 7 вместе данных о выписке использовал обычный текст..
        /// </summary>
        public static string SettingNames_GdsTicketIssuerName {
            get {
                return ResourceManager.GetString("SettingNames_GdsTicketIssuerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Если ошибка возникает после переноса задачи, спустя сколько времени отбой её до Fatal.
        /// </summary>
        public static string SettingNames_GlobalFatalAfterPostponeHours {
            get {
                return ResourceManager.GetString("SettingNames_GlobalFatalAfterPostponeHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Период возникновения ошибок при работе бронирования по Global (при превышении превышения этого числа будет отмен Global-режим), минут.
        /// </summary>
        public static string SettingNames_GlobalWorkItemsErrorsPeriod {
            get {
                return ResourceManager.GetString("SettingNames_GlobalWorkItemsErrorsPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ключевые фразы для выделения в выводе правил тарифов. Качества строки: цвет и выделение текста жирным.
        /// </summary>
        public static string SettingNames_KeyPhrasesToBeOutlinedInFareRuleDisplay {
            get {
                return ResourceManager.GetString("SettingNames_KeyPhrasesToBeOutlinedInFareRuleDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Языковые правила велком-страниц(тип|аэропорт скобки выставления|странА).
        /// </summary>
        public static string SettingNames_LanguageRules {
            get {
                return ResourceManager.GetString("SettingNames_LanguageRules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последовательность выбора языков сайта при определении страницы (через запятую, first - по первому Accept-Language).
        /// </summary>
        public static string SettingNames_LanguageSelectionSequence {
            get {
                return ResourceManager.GetString("SettingNames_LanguageSelectionSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервалы в минутах для обновления информации о непогашенных билетах.
        /// </summary>
        public static string SettingNames_LoadedUnusedTicketsInfoUpdatePeriod {
            get {
                return ResourceManager.GetString("SettingNames_LoadedUnusedTicketsInfoUpdatePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранить All в базе на протяжении, дней.
        /// </summary>
        public static string SettingNames_LogKeepDepthAll {
            get {
                return ResourceManager.GetString("SettingNames_LogKeepDepthAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранить Debug в базе на протяжении, дней.
        /// </summary>
        public static string SettingNames_LogKeepDepthDebug {
            get {
                return ResourceManager.GetString("SettingNames_LogKeepDepthDebug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранить Error в базе на протяжении, дней.
        /// </summary>
        public static string SettingNames_LogKeepDepthError {
            get {
                return ResourceManager.GetString("SettingNames_LogKeepDepthError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранить Fatal в базе на протяжении, дней.
        /// </summary>
        public static string SettingNames_LogKeepDepthFatal {
            get {
                return ResourceManager.GetString("SettingNames_LogKeepDepthFatal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранить Info в базе на протяжении, дней.
        /// </summary>
        public static string SettingNames_LogKeepDepthInfo {
            get {
                return ResourceManager.GetString("SettingNames_LogKeepDepthInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранить Warn в базе на протяжении, дней.
        /// </summary>
        public static string SettingNames_LogKeepDepthWarn {
            get {
                return ResourceManager.GetString("SettingNames_LogKeepDepthWarn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Длительность кеширования результата работы оптимизатора для одной брони.
        /// </summary>
        public static string SettingNames_LowestPriceCacheMinutes {
            get {
                return ResourceManager.GetString("SettingNames_LowestPriceCacheMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Бронирование может быть взято в работу не более указанного числа минут, по истечении их задача снимается с обработки (блокировка сбрасывается) и снова может быть взята в обработку.
        /// </summary>
        public static string SettingNames_MaxBookingProcessLockMinutes {
            get {
                return ResourceManager.GetString("SettingNames_MaxBookingProcessLockMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное количество попыток отправки email (для фоновых email) по ошибке.
        /// </summary>
        public static string SettingNames_MaxEmailSendCount {
            get {
                return ResourceManager.GetString("SettingNames_MaxEmailSendCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимально допустимое число ошибок с момента создания очереди.
        /// </summary>
        public static string SettingNames_MaxGlobalWorkItemsErrors {
            get {
                return ResourceManager.GetString("SettingNames_MaxGlobalWorkItemsErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное время, которое очереди могут обрабатываться только одним процессором.
        /// </summary>
        public static string SettingNames_MaximumProcessorDaemonWorkerTime {
            get {
                return ResourceManager.GetString("SettingNames_MaximumProcessorDaemonWorkerTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешенное количество попыток ввода неправильных значений.
        /// </summary>
        public static string SettingNames_MaxInvalidPasswordAttempts {
            get {
                return ResourceManager.GetString("SettingNames_MaxInvalidPasswordAttempts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объект может быть взят в работу не более указанного числа минут, по истечении их бронь снимается с обработки (блокировка сбрасывается) и снова может быть взята в обработку.
        /// </summary>
        public static string SettingNames_MaxObjectLockMinutes {
            get {
                return ResourceManager.GetString("SettingNames_MaxObjectLockMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество потоков для обработки отдельных правил.
        /// </summary>
        public static string SettingNames_MaxOneRuleProcessorThreads {
            get {
                return ResourceManager.GetString("SettingNames_MaxOneRuleProcessorThreads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество задач, попадающих в очередь.
        /// </summary>
        public static string SettingNames_MaxOptimizationThreads {
            get {
                return ResourceManager.GetString("SettingNames_MaxOptimizationThreads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество потоков для обработки правил.
        /// </summary>
        public static string SettingNames_MaxRuleProcessorThreads {
            get {
                return ResourceManager.GetString("SettingNames_MaxRuleProcessorThreads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество потоков для обработки задач TaskProcessor.
        /// </summary>
        public static string SettingNames_MaxTaskProcessThreads {
            get {
                return ResourceManager.GetString("SettingNames_MaxTaskProcessThreads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на максимальное количество ошибок подряд для одного бронирования.
        /// </summary>
        public static string SettingNames_MaxWorkItemSerialError {
            get {
                return ResourceManager.GetString("SettingNames_MaxWorkItemSerialError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество задач, взятых в работу, влияет на параллельную обработку задач.
        /// </summary>
        public static string SettingNames_MinOptimizationThreads {
            get {
                return ResourceManager.GetString("SettingNames_MinOptimizationThreads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное количество небуквенно-цифровых символов в новом пароле.
        /// </summary>
        public static string SettingNames_MinRequiredNonAlphanumericCharacters {
            get {
                return ResourceManager.GetString("SettingNames_MinRequiredNonAlphanumericCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальная длина для пароля пользователя.
        /// </summary>
        public static string SettingNames_MinRequiredPasswordLength {
            get {
                return ResourceManager.GetString("SettingNames_MinRequiredPasswordLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество случайных символов, включаемых в новый пароль по умолчанию.
        /// </summary>
        public static string SettingNames_NewPasswordLength {
            get {
                return ResourceManager.GetString("SettingNames_NewPasswordLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Одно место багажа весит, кг.
        /// </summary>
        public static string SettingNames_OneBaggagePlaceWeightKg {
            get {
                return ResourceManager.GetString("SettingNames_OneBaggagePlaceWeightKg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Период в минутах, если команда забыла пароль.
        /// </summary>
        public static string SettingNames_PasswordAttemptWindow {
            get {
                return ResourceManager.GetString("SettingNames_PasswordAttemptWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество раундов в кодере паролей.
        /// </summary>
        public static string SettingNames_PasswordCrypterRounds {
            get {
                return ResourceManager.GetString("SettingNames_PasswordCrypterRounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email template, который будет отправлен пользователям, чтобы напомнить им об их пароле.
        /// </summary>
        public static string SettingNames_PasswordRestoreTemplate {
            get {
                return ResourceManager.GetString("SettingNames_PasswordRestoreTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Regex, используемое для создания пароля.
        /// </summary>
        public static string SettingNames_PasswordStrengthRegularExpression {
            get {
                return ResourceManager.GetString("SettingNames_PasswordStrengthRegularExpression", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CRON-строка для периодического запуская POP3-чтения почты..
        /// </summary>
        public static string SettingNames_Pop3Cron {
            get {
                return ResourceManager.GetString("SettingNames_Pop3Cron", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес POP3 сервера.
        /// </summary>
        public static string SettingNames_Pop3Host {
            get {
                return ResourceManager.GetString("SettingNames_Pop3Host", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на NOTIMPLEMENTED.
        /// </summary>
        public static string SettingNames_Pop3MailChecking {
            get {
                return ResourceManager.GetString("SettingNames_Pop3MailChecking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль для доступа к POP3.
        /// </summary>
        public static string SettingNames_Pop3Password {
            get {
                return ResourceManager.GetString("SettingNames_Pop3Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт для доступа к POP3.
        /// </summary>
        public static string SettingNames_Pop3Port {
            get {
                return ResourceManager.GetString("SettingNames_Pop3Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на UNUSED.
        /// </summary>
        public static string SettingNames_Pop3TryDeleteMessage {
            get {
                return ResourceManager.GetString("SettingNames_Pop3TryDeleteMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логин для доступа к POP3.
        /// </summary>
        public static string SettingNames_Pop3User {
            get {
                return ResourceManager.GetString("SettingNames_Pop3User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать ли отсоединение для POP3 соединений.
        /// </summary>
        public static string SettingNames_Pop3UseSsl {
            get {
                return ResourceManager.GetString("SettingNames_Pop3UseSsl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включить или выключить оптимизатор при работе с брониами, переведёнными в режим Global.
        /// </summary>
        public static string SettingNames_PriceOptimizer {
            get {
                return ResourceManager.GetString("SettingNames_PriceOptimizer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимальное свободное оперативной памяти, при котором задачу делить на лучшие и худшие части, к тому же памяти будет свободной(Kb).
        /// </summary>
        public static string SettingNames_ProcessorFreeMemoryLimitKb {
            get {
                return ResourceManager.GetString("SettingNames_ProcessorFreeMemoryLimitKb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальный лимит использования Swap(Kb).
        /// </summary>
        public static string SettingNames_ProcessorMaxSwapUsagePercents {
            get {
                return ResourceManager.GetString("SettingNames_ProcessorMaxSwapUsagePercents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальный лимит использования оперативной памяти, который не могут превысить процессоры(Kb).
        /// </summary>
        public static string SettingNames_ProcessorMemoryUsageLimitKb {
            get {
            return ResourceManager.GetString("SettingNames_ProcessorMemoryUsageLimitKb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Курс равен (JSON).
        /// </summary>
        public static string SettingNames_RateToCurrencies {
            get {
                return ResourceManager.GetString("SettingNames_RateToCurrencies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное время хранения данных card payment context в кеше (секунд, следует быть меньше, чем 15 мин).
        /// </summary>
        public static string SettingNames_RegisterCardPaymentContextCacheHint {
            get {
                return ResourceManager.GetString("SettingNames_RegisterCardPaymentContextCacheHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Если оплата не объявилась на протяжении указанного числа минут, то отправить email о проблеме в менеджеру и в поддержку.
        /// </summary>
        public static string SettingNames_RegisterCardPaymentMinutesTimeSpanBeforeProblemEmail {
            get {
                return ResourceManager.GetString("SettingNames_RegisterCardPaymentMinutesTimeSpanBeforeProblemEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес отправителя email-сообщений system.
        /// </summary>
        public static string SettingNames_ReportEmailSenderEmail {
            get {
                return ResourceManager.GetString("SettingNames_ReportEmailSenderEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя отправителя email-сообщений system.
        /// </summary>
        public static string SettingNames_ReportEmailSenderName {
            get {
                return ResourceManager.GetString("SettingNames_ReportEmailSenderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Требовать ли от пользователя указать вопрос и ответ на него.
        /// </summary>
        public static string SettingNames_RequiresQuestionAndAnswer {
            get {
                return ResourceManager.GetString("SettingNames_RequiresQuestionAndAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Название группы Riksbank.
        /// </summary>
        public static string SettingNames_RiksbankGroupEnName {
            get {
                return ResourceManager.GetString("SettingNames_RiksbankGroupEnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идентификатор группы Riksbank.
        /// </summary>
        public static string SettingNames_RiksbankGroupId {
            get {
                return ResourceManager.GetString("SettingNames_RiksbankGroupId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Строка с цветовыми правилами для View задач. Ha формат работают выражения if.NET.
        /// </summary>
        public static string SettingNames_RulesColoredStringList {
            get {
                return ResourceManager.GetString("SettingNames_RulesColoredStringList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включить или выключить корректировку тех данных, которые базируются на материалзованных представлениях.
        /// </summary>
        public static string SettingNames_RunRepairOptimizationValuesFunction {
            get {
                return ResourceManager.GetString("SettingNames_RunRepairOptimizationValuesFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное число одновременных соединений с GDS Sabre. В листинге портов в Sabre одно соединение это один порт, так указывается и в этом параметре. Суммарное время использованных процессов во всех Sabre-шлюзах ограничивать временем TTLPOOL. Согласно документации, эту настройку не нужно заранее ставить в ноль, но делают это для максимально возможной производительности.
        /// </summary>
        public static string SettingNames_SabreMaxGdsSessionCount {
            get {
                return ResourceManager.GetString("SettingNames_SabreMaxGdsSessionCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включить или выключить опрос очереди в Sabre. Кроме того, для очереди можно указать приоритет — больше цифра, выше приоритет. Например, Queue:1;Order:3,Queue:42;Order:9. Плагины: ,QSabreQueueRespProcessor,0,EveryTime,10.
        /// </summary>
        public static string SettingNames_SabreQueueProcessing {
            get {
                return ResourceManager.GetString("SettingNames_SabreQueueProcessing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Sabre. Ответы, при которых бронирование не выписывается из-за проблем с картой.
        /// </summary>
        public static string SettingNames_SabreResponsesInsufficientFundsOnCard {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesInsufficientFundsOnCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Sabre. Ответы, при которых отправляется необходимость смены issuing carrier.
        /// </summary>
        public static string SettingNames_SabreResponsesNeedChangeIssuingCarrier {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesNeedChangeIssuingCarrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Sabre. Ответы, при которых отправляется необходимость данных о SecureFlight.
        /// </summary>
        public static string SettingNames_SabreResponsesNeedSecureFlightInfo {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesNeedSecureFlightInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал для очередного повтора отправки в случае ошибки (сек).
        /// </summary>
        public static string SettingNames_SabreResponsesRepeatInterval {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesRepeatInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество повторных запросов при получении ошибки.
        /// </summary>
        public static string SettingNames_SabreResponsesRepeats {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesRepeats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы ответов, при которых происходит завершение задачи.
        /// </summary>
        public static string SettingNames_SabreResponsesToCompleteStop {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesToCompleteStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Sabre. Фразы ответов, при которых задача останавливается, но запрос повторяется (выражение Что.NET).
        /// </summary>
        public static string SettingNames_SabreResponsesToStopAndRepeat {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesToStopAndRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Sabre. Ответы, при которых выписывается не та форма оплаты.
        /// </summary>
        public static string SettingNames_SabreResponsesWrongFOP {
            get {
                return ResourceManager.GetString("SettingNames_SabreResponsesWrongFOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Системные ответы, указывающие на то, что бронирования не существует .
        /// </summary>
        public static string SettingNames_SabreSystemResponsesNoBooking {
            get {
                return ResourceManager.GetString("SettingNames_SabreSystemResponsesNoBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы ответов, при которых происходит немедленная отмена брони если бронь оплачена картой.
        /// </summary>
        public static string SettingNames_SabreTTLImportantPhrases {
            get {
                return ResourceManager.GetString("SettingNames_SabreTTLImportantPhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минут для повторного запроса варианта оплат при возможной задержке бронирования в системе Sabre..
        /// </summary>
        public static string SettingNames_SabreTTLTimeForPQ {
            get {
                return ResourceManager.GetString("SettingNames_SabreTTLTimeForPQ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минут для повторного запроса правила отмены при возможной задержке бронирования в системе Sabre.
        /// </summary>
        public static string SettingNames_SabreTTLTimeForSSR {
            get {
                return ResourceManager.GetString("SettingNames_SabreTTLTimeForSSR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы ответов, при которых происходит задержка в ответе статуса брони, после которой нужно повторить запрос..
        /// </summary>
        public static string SettingNames_SabreTTLUndeterminablePhrases {
            get {
                return ResourceManager.GetString("SettingNames_SabreTTLUndeterminablePhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подпись пользователя при работе с Sabre..
        /// </summary>
        public static string SettingNames_SabreUserSignature {
            get {
                return ResourceManager.GetString("SettingNames_SabreUserSignature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список схем, для которых письма отвязки билетов являются важными и не зависят от настройки их отсылки.
        /// </summary>
        public static string SettingNames_SchemeListForUnattachedTickets {
            get {
                return ResourceManager.GetString("SettingNames_SchemeListForUnattachedTickets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Позволить ли отправлять email-сообщения по SMTP и статус просмотра по pixel.
        /// </summary>
        public static string SettingNames_SendEmail {
            get {
                return ResourceManager.GetString("SettingNames_SendEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал проверки БД для новых email-сообщений (в секунндах).
        /// </summary>
        public static string SettingNames_SendEmailCheckDBInterval {
            get {
                return ResourceManager.GetString("SettingNames_SendEmailCheckDBInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес отправителя email-сообщений.
        /// </summary>
        public static string SettingNames_SendEmailFrom {
            get {
                return ResourceManager.GetString("SettingNames_SendEmailFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Схемы создания новостей, созданных через e-mail-оповещение для которых отсылку писем нужно включить.
        /// </summary>
        public static string SettingNames_SendEmailIfSchemeDisabled {
            get {
                return ResourceManager.GetString("SettingNames_SendEmailIfSchemeDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя отправителя email-сообщений.
        /// </summary>
        public static string SettingNames_SendEmailNameFrom {
            get {
                return ResourceManager.GetString("SettingNames_SendEmailNameFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идентификатор доступа SendGrid.
        /// </summary>
        public static string SettingNames_SendGridApiKey {
            get {
                return ResourceManager.GetString("SettingNames_SendGridApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расположение сервиса SendGrid.
        /// </summary>
        public static string SettingNames_SendGridBaseUrl {
            get {
                return ResourceManager.GetString("SettingNames_SendGridBaseUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на CRON-строка для периодического запусков обработки событий SendGrid.
        /// </summary>
        public static string SettingNames_SendGridCheckCron {
            get {
                return ResourceManager.GetString("SettingNames_SendGridCheckCron", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес для получения копии письма из системы тестирования.
        /// </summary>
        public static string SettingNames_SendTestEmailTo {
            get {
                return ResourceManager.GetString("SettingNames_SendTestEmailTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Какие виды email нужно отправлять через SMTP сервис.
        /// </summary>
        public static string SettingNames_SmtpEmailTypes {
            get {
                return ResourceManager.GetString("SettingNames_SmtpEmailTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес SMTP сервера.
        /// </summary>
        public static string SettingNames_SmtpHost {
            get {
                return ResourceManager.GetString("SettingNames_SmtpHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль для доступа к SMTP.
        /// </summary>
        public static string SettingNames_SmtpPassword {
            get {
                return ResourceManager.GetString("SettingNames_SmtpPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт для доступа к SMTP.
        /// </summary>
        public static string SettingNames_SmtpPort {
            get {
                return ResourceManager.GetString("SettingNames_SmtpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логин для доступа к SMTP.
        /// </summary>
        public static string SettingNames_SmtpUser {
            get {
                return ResourceManager.GetString("SettingNames_SmtpUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать ли отсоединение для SMTP соединений.
        /// </summary>
        public static string SettingNames_SmtpUseSsl {
            get {
                return ResourceManager.GetString("SettingNames_SmtpUseSsl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поддерживаемые культуры (id культуры|имя культуры|английское имя культуры|id языка).
        /// </summary>
        public static string SettingNames_SupportedCultures {
            get {
                return ResourceManager.GetString("SettingNames_SupportedCultures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email системных сообщений (Bcc).
        /// </summary>
        public static string SettingNames_SystemEmailAddressBcc {
            get {
                return ResourceManager.GetString("SettingNames_SystemEmailAddressBcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email системных сообщений (Cc).
        /// </summary>
        public static string SettingNames_SystemEmailAddressCc {
            get {
                return ResourceManager.GetString("SettingNames_SystemEmailAddressCc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email системных сообщений (To).
        /// </summary>
        public static string SettingNames_SystemEmailAddressTo {
            get {
                return ResourceManager.GetString("SettingNames_SystemEmailAddressTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email, от которого отправляются системные сообщения.
        /// </summary>
        public static string SettingNames_SystemEmailSenderEmail {
            get {
                return ResourceManager.GetString("SettingNames_SystemEmailSenderEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя, от которого отправляются системные сообщения.
        /// </summary>
        public static string SettingNames_SystemEmailSenderName {
            get {
                return ResourceManager.GetString("SettingNames_SystemEmailSenderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подпись в системных сообщениях.
        /// </summary>
        public static string SettingNames_SystemEmailSign {
            get {
                return ResourceManager.GetString("SettingNames_SystemEmailSign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Период обновления статуса брони в системе путешествия (в минутах).
        /// </summary>
        public static string SettingNames_TicketInformationUpdatePeriod {
            get {
                return ResourceManager.GetString("SettingNames_TicketInformationUpdatePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время после последнего получения информации из GDS через очередь, когда информация уже достоверна и её не нужно обновлять (в минутах).
        /// </summary>
        public static string SettingNames_TicketInformationUpdateSafePeriod {
            get {
                return ResourceManager.GetString("SettingNames_TicketInformationUpdateSafePeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки обновления статуса бронирования и информации о билетах через GDS.
        /// </summary>
        public static string SettingNames_TicketInformationUpdateSettings {
            get {
                return ResourceManager.GetString("SettingNames_TicketInformationUpdateSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Email для нотификации о невозможности распарсить tbf (через запятую).
        /// </summary>
        public static string SettingNames_TransferBookLockNotifyEmailAddress {
            get {
                return ResourceManager.GetString("SettingNames_TransferBookLockNotifyEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выставлять инвойсы от юр. лица (Название компании).
        /// </summary>
        public static string SettingNames_TransferIssueInvoice_Company {
            get {
                return ResourceManager.GetString("SettingNames_TransferIssueInvoice_Company", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выставлять инвойсы от юр. лица (Продукт для выставления доплаты вендорам).
        /// </summary>
        public static string SettingNames_TransferIssueInvoice_FeeProduct {
            get {
                return ResourceManager.GetString("SettingNames_TransferIssueInvoice_FeeProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимальное число одновременных соединений с GDS Travelport. Суммарное время использованных процессов во всех сеансах ограничивать временем TTLPOOL. По данным документации, обычная настройка для данного параметра — 75% от общего количества лицензий по всему офису.
        /// </summary>
        public static string SettingNames_TravelportMaxGdsSessionCount {
            get {
                return ResourceManager.GetString("SettingNames_TravelportMaxGdsSessionCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Ответы, при которых бронирование не выписывается из-за проблем с картой.
        /// </summary>
        public static string SettingNames_TravelportResponsesInsufficientFundsOnCard {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesInsufficientFundsOnCard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Ответы, при которых отправляется необходимость смены issuing carrier.
        /// </summary>
        public static string SettingNames_TravelportResponsesNeedChangeIssuingCarrier {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesNeedChangeIssuingCarrier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Ответы, при которых отправляется необходимость данных о SecureFlight.
        /// </summary>
        public static string SettingNames_TravelportResponsesNeedSecureFlightInfo {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesNeedSecureFlightInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал для очередного повторного запроса в случае, если не сработали обычный запрос и повторные попытки(сек).
        /// </summary>
        public static string SettingNames_TravelportResponsesRepeatInterval {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesRepeatInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество повторных запросов при получении ответа из списка RESPONSESTOREPEAT.
        /// </summary>
        public static string SettingNames_TravelportResponsesRepeats {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesRepeats", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы(паттерны) ответов, при которых происходит завершение задачи (выражение Если.NET).
        /// </summary>
        public static string SettingNames_TravelportResponsesToCompleteStop {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesToCompleteStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы(паттерны) ответов, при которых происходит повтор запроса (выражение Если.NET).
        /// </summary>
        public static string SettingNames_TravelportResponsesToRepeat {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesToRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы(паттерны) ответов, при которых задача останавливается, но запрос повторяется. (выражение Что.NET).
        /// </summary>
        public static string SettingNames_TravelportResponsesToStopAndRepeat {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesToStopAndRepeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Похож на Ответы, при которых выписывается не та форма оплаты.
        /// </summary>
        public static string SettingNames_TravelportResponsesWrongFOP {
            get {
                return ResourceManager.GetString("SettingNames_TravelportResponsesWrongFOP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системные ответы, указывающие на фатальную ошибку.
        /// </summary>
        public static string SettingNames_TravelportSystemResponsesFatal {
            get {
                return ResourceManager.GetString("SettingNames_TravelportSystemResponsesFatal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системные ответы, указывающие на то, что бронирования не существует.
        /// </summary>
        public static string SettingNames_TravelportSystemResponsesNoBooking {
            get {
                return ResourceManager.GetString("SettingNames_TravelportSystemResponsesNoBooking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Системные ответы, указывающие на то, что нужно повторить запрос (обновить информацию через GDS).
        /// </summary>
        public static string SettingNames_TravelportSystemResponsesRepeatCallAfterDelay {
            get {
                return ResourceManager.GetString("SettingNames_TravelportSystemResponsesRepeatCallAfterDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы ответов, при которых происходит немедленная отмена брони если бронь оплачена картой.
        /// </summary>
        public static string SettingNames_TTLImmediatePhrases {
            get {
                return ResourceManager.GetString("SettingNames_TTLImmediatePhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минут для повторного запроса варианта оплат при возможной задержке бронирования в системе Amadeus. Также повторный запрос используется, если в ответе бронирования пришли в статусе Open после вывода PNR из пула (только для Amadeus Raw)..
        /// </summary>
        public static string SettingNames_TTLImportantPhrases {
            get {
                return ResourceManager.GetString("SettingNames_TTLImportantPhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фразы ответов, при которых происходит задержка в ответе статуса брони, после которой нужно повторить запрос.
        /// </summary>
        public static string SettingNames_TTLUndeterminablePhrases {
            get {
                return ResourceManager.GetString("SettingNames_TTLUndeterminablePhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Включить или выключить слежение за блокировкой объектов.
        /// </summary>
        public static string SettingNames_UseObjectLockTracing {
            get {
                return ResourceManager.GetString("SettingNames_UseObjectLockTracing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задача поиска цен не создается после сохранения SFRed, через указанное число секунд.
        /// </summary>
        public static string SettingNames_WaitSecondsAfterSecureFlightInfoStore {
            get {
                return ResourceManager.GetString("SettingNames_WaitSecondsAfterSecureFlightInfoStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес страницы, куда пользователь должен вернуться после авторизаци.
        /// </summary>
        public static string SettingNames_WebSiteAddress {
            get {
                return ResourceManager.GetString("SettingNames_WebSiteAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список email через запятую для отправки информации об отмене WF (например, причины).
        /// </summary>
        public static string SettingNames_WFTerminationEmailAddressBcc {
            get {
                return ResourceManager.GetString("SettingNames_WFTerminationEmailAddressBcc", resourceCulture);
            }
        }
    }
}
