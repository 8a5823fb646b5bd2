namespace BelbeRix;

/// <summary>
/// Права пользователя в web-интерфейсе программы.
/// </summary>
[Flags]
public enum ApplicationUserRoleEnum
{
    /// <summary>
    /// Each role is one bit, so a user's rights are a bitwise OR of roles and a check must test the
    /// bit with HasFlag or a mask, not equality. The enum is backed by int, so all 32 bits are
    /// taken and a new role cannot be added without changing the underlying type. Values are stored
    /// as numbers, so reordering or renumbering members changes what saved rights mean.
    /// </summary>
    None                    = 0,
    /// <summary>
    /// Customer service - работа с заказами
    /// </summary>
    CustomerService         = 1 << 0,
    /// <summary>
    /// Monitor user - просмотр заказов
    /// </summary>
    MonitorUser             = 1 << 1,
    /// <summary>
    /// Monitor manager - управление заказами
    /// </summary>
    MonitorManager          = 1 << 2,
    /// <summary>
    /// Scheme editor - редактирование схем задач
    /// </summary>
    SchemeEditor            = 1 << 3,
    /// <summary>
    /// Queue manager - работа со списками задач
    /// </summary>
    QueueProcessorManager   = 1 << 4,
    /// <summary>
    /// User manager - иправление правами пользователей
    /// </summary>
    UserManager             = 1 << 5,
    /// <summary>
    /// System settings - управление настройками системы
    /// </summary>
    SystemSettings          = 1 << 6,
    /// <summary>
    /// Statistics - просмотр статистики
    /// </summary>
    Statistics              = 1 << 7,
    /// <summary>
    /// Calendar manager - управление календарем автопереназначения и расчетами
    /// </summary>
    CalendarManager         = 1 << 8,
    /// <summary>
    /// Corporate card manager - управление коррпоративными картами
    /// </summary>
    CorporateCardManager    = 1 << 9,
    /// <summary>
    /// Backoffice manager - управление продажами
    /// </summary>
    BackofficeManager       = 1 << 10,
    /// <summary>
    /// Amadeus manager - управление интеграцией с Amadeus
    /// </summary>
    AmadeusManager          = 1 << 11,
    /// <summary>
    /// Sabre manager - управление интеграцией с Sabre
    /// </summary>
    SabreManager            = 1 << 12,
    /// <summary>
    /// Worldspan manager - управление интеграцией с Worldspan
    /// </summary>
    WorldspanManager        = 1 << 13,
    /// <summary>
    /// Log manager - управление списком бронирований
    /// </summary>
    LogManager              = 1 << 14,
    /// <summary>
    /// Unused ticket manager - управление неиспользованными билетами
    /// </summary>
    UnusedTicketManager     = 1 << 15,
    /// <summary>
    /// Galileo manager - управление интеграцией с Galileo
    /// </summary>
    GalileoManager          = 1 << 16,
    /// <summary>
    /// GDS Console manager - управление консолью GDS
    /// </summary>
    GdsConsoleManager       = 1 << 17,
    /// <summary>
    /// Apollo manager - управление интеграцией с Apollo
    /// </summary>
    ApolloManager           = 1 << 18,
    /// <summary>
    /// Passenger rights take bit 19, between Apollo and Ticket; the bit position, not the order of
    /// declaration, is what stored values depend on.
    /// </summary>
    PassengerManager        = 1 << 19,
    /// <summary>
    /// Ticket manager - управление управление инструкциями для билетопечатания
    /// </summary>
    TicketManager           = 1 << 20,
    /// <summary>
    /// Template user - использование шаблонов
    /// </summary>
    TemplateUser            = 1 << 21,
    /// <summary>
    /// Template manager - управление шаблонами
    /// </summary>
    TemplateManager         = 1 << 22,
    /// <summary>
    /// VariableUser and VariableManager are separate bits, so holding the manager bit does not
    /// imply the user bit unless the checking code grants it.
    /// </summary>
    VariableUser            = 1 << 23,
    VariableManager         = 1 << 24,
    /// <summary>
    /// Developer - разработчик системы
    /// </summary>
    Developer               = 1 << 25,
    /// <summary>
    /// Report manager - управление отчетами
    /// </summary>
    ReportManager           = 1 << 26,
    /// <summary>
    /// Telvonia manager - управление интеграцией с Telvonia
    /// </summary>
    TelvoniaManager          = 1 << 27,
    /// <summary>
    /// Report user - работа с отчетами
    /// </summary>
    ReportUser              = 1 << 28,
    /// <summary>
    /// Права для агента
    /// </summary>
    Agent                   = 1 << 29,
    /// <summary>
    /// Управление интеграцией с NDC1F.
    /// </summary>
    NDC1FManager            = 1 << 30,
    /// <summary>
    /// Права пользователя на страницах с билетами
    /// </summary>
    TicketUser              = unchecked((int)(1 << 31)),
}
