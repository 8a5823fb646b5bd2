/*
 * Admin-only JSON API for saved statistics configurations, scoped to the signed-in user. Query
 * actions list configurations, count unsorted ones, and fetch the default or a single
 * configuration. Command actions add, clone, rename, update and delete configurations, each bound
 * from a request-body model. Every action opens a data context with a log message, hands it to
 * StatisticsService, and disposes it before the response is written. The list action also swaps
 * the CreatedBy and ModifiedBy logins for names resolved by the user service.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.AspNetCore.Mvc;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.OptimizationStatistic;
using EVDEFEN.Travel.Services.Statistics;
using EVDEFEN.Travel.Services.Statistics.Data;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Data.Models;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Admin.Controllers
{ 
    /// <summary>
    /// Only callers in the Administrator role reach any action here; the attribute applies to every
    /// action in the class.
    /// </summary>
    [AjaxRolesAuthorize(ApplicationUserRoleEnum.Administrator)]
    public class StatisticsApi_V2Controller : BaseApiController
    {
        #region Configurations

        #region Queries

        [HttpGet]
        public IList<StatisticsConfigurationListItem> Configurations()
        {
            // The message text labels this data context; the context is disposed when the using
            // block exits, after the list has been read and adjusted.
            using (var c = GetDataContext("Statistics configurations are requesting."))
            {
                // The list is built for the current user's login, so different administrators can
                // get different lists.
                var result = StatisticsService.GetConfigurationListItems(c, Web.Services.User.UserContext.Current.UserName);
                // Rewrites CreatedBy and ModifiedBy on the returned items in place, using the same
                // data context, before serialization.
                AdjustUserNames(result, c);
                return result;
            }
        }

        [HttpGet]
        public ActionResult Configurations_Unsorted()
        {
            using (var c = GetDataContext("Unsorted statistics configurations are requesting."))
            {
                var configurations = StatisticsService.GetConfigurationListItems(c, Web.Services.User.UserContext.Current.UserName);
                // A configuration counts as unsorted when its FolderId is zero or negative. For
                // folder ids 3, 0 and -1 the response carries a count of 2.
                return Json(new ItemCountModel<int>(configurations.Count(n => n.FolderId <= 0)));
            }
        }

        [HttpGet]
        public StatisticsConfiguration Configurations_Default()
        {
            using (GetDataContext("Default statistics configuration is requesting."))
            {
                // The default configuration is looked up by the user's login only; the opened
                // context is not passed in.
                var result = StatisticsService.GetDefaultConfiguration(Web.Services.User.UserContext.Current.UserName);
                return result;
            }
        }

        [HttpGet]
        public StatisticsConfiguration Configuration(long configurationId)
        {
            using (var c = GetDataContext($"Statistics configuration \"{configurationId}\" is requesting."))
            {
                var result = StatisticsService.GetConfiguration(c, configurationId);
                return result;
            }
        }

        #endregion Queries

        #region Commands

        /// <summary>
        /// Модель действия для добавления конфигурации статистики
        /// </summary>
        public class Configurations_AddModel : ActionModel
        {
            /// <summary>
            /// Наименование конфигурации
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Сериализованный фильтр конфигурации
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// Сериализованные настройки конфигурации
            /// </summary>
            public string Settings { get; set; }

            /// <summary>
            /// An empty name, filter or settings string throws ArgumentNullException, so a new
            /// configuration needs all three.
            /// </summary>
            public override void ValidateModel()
            {
                if (Name.IsEmpty()) throw new ArgumentNullException(nameof(Name));
                if (Filter.IsEmpty()) throw new ArgumentNullException(nameof(Filter));
                if (Settings.IsEmpty()) throw new ArgumentNullException(nameof(Settings));
            }
        }

        [HttpPost]
        public StatisticsConfiguration Configurations_Add([FromBody] Configurations_AddModel model)
        {
            // Validation runs before the data context is opened, so a rejected model never touches
            // the data layer.
            model.Validate();
            using (var c = GetDataContext("New statistics configuration is adding (name=\"" + model.Name + "\")."))
            {
                // The current login goes to the service with the name and the serialized filter
                // and settings.
                var result = StatisticsService.AddConfiguration(c, model.Name, model.Filter, model.Settings, Web.Services.User.UserContext.Current.UserName);
                return result;
            }
        }

        /// <summary>
        /// Модель действия для клонирования конфигурации статистики
        /// </summary>
        public class Configurations_CloneModel : ActionModel
        {
            /// <summary>
            /// Наименование конфигурации
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Идентификатор конфигурации для клонирования
            /// </summary>
            public string CloneId { get; set; }

            public override void ValidateModel()
            {
                if (Name.IsEmpty()) throw new ArgumentNullException(nameof(Name));
                // CloneId arrives as a string and must be non-empty and numeric. "42" passes,
                // while "" or "4a" throws ArgumentNullException. This check is what lets the later
                // Parse<long> succeed.
                if (CloneId.IsEmpty() || !CloneId.IsNumber()) throw new ArgumentNullException(nameof(CloneId));
            }
        }

        [HttpPost]
        public ActionResult Configurations_Clone([FromBody] Configurations_CloneModel model)
        {
            model.Validate();
            using (var c = GetDataContext($"New statistics configuration is cloning (name=\"{model.Name}\", cloneId=\"{model.CloneId}\")."))
            {
                // The clone takes the new name and the current user; only the new configuration's
                // Id goes back to the client.
                var configuration = StatisticsService.CloneConfiguration(c, model.Name, model.CloneId.Parse<long>(), Web.Services.User.UserContext.Current.UserName);
                return Json(new IdModel<string>(configuration.Id));
            }
        }

        /// <summary>
        /// Модель действия для переименования конфигурации статистики
        /// </summary>
        public class Configurations_RenameModel : ActionModel
        {
            /// <summary>
            /// Идентификатор переименовываемой конфигурации
            /// </summary>
            public long ConfigurationId { get; set; }
            /// <summary>
            /// Новое пименование
            /// </summary>
            public string Name { get; set; }

            public override void ValidateModel()
            {
                // Only the name is checked here, so ConfigurationId 0 passes this validation.
                if (Name.IsEmpty()) throw new ArgumentNullException(nameof(Name));
            }
        }

        [HttpPost]
        public ActionResult Configurations_Rename([FromBody] Configurations_RenameModel model)
        {
            model.Validate();
            using (var c = GetDataContext($"Statistics configuration \"{model.ConfigurationId}\" is renaming (name=\"{model.Name}\")."))
            {
                StatisticsService.RenameConfiguration(c, model.ConfigurationId, model.Name);
                return Json(new OperationModel());
            }
        }

        /// <summary>
        /// Модель действия для обновления конфигурации статистики
        /// </summary>
        public class Configurations_UpdateModel : ActionModel
        {
            /// <summary>
            /// Идентификатор обновляемой конфигурации
            /// </summary>
            public long ConfigurationId { get; set; }
            /// <summary>
            /// Обновлённый фильтр
            /// </summary>
            public string Filter { get; set; }
            /// <summary>
            /// Обновлённые настройки
            /// </summary>
            public string Settings { get; set; }

            public override void ValidateModel()
            {
                // An id of 0 is the unset value for this long and is rejected as missing.
                if (ConfigurationId == 0) throw new ArgumentNullException(nameof(ConfigurationId));
                if (Filter.IsEmpty()) throw new ArgumentNullException(nameof(Filter));
                if (Settings.IsEmpty()) throw new ArgumentNullException(nameof(Settings));
            }
        }

        [HttpPost]
        public ActionResult Configurations_Update([FromBody] Configurations_UpdateModel model)
        {
            using (var c = GetDataContext($"Statistics configuration \"{model.ConfigurationId}\" is updating."))
            {
                // The current login is passed along with the new filter and settings.
                StatisticsService.UpdateConfiguration(c, model.ConfigurationId, model.Filter, model.Settings, Web.Services.User.UserContext.Current.UserName);
                return Json(new OperationModel());
            }
        }

        /// <summary>
        /// Модель действия для удаления конфигурации статистики
        /// </summary>
        public class Configurations_DeleteModel
        {
            /// <summary>
            /// Идентификатор удаляемой конфигурации
            /// </summary>
            public long ConfigurationId { get; set; }
        }

        [HttpPost]
        public ActionResult Configurations_Delete([FromBody] Configurations_DeleteModel model)
        {
            using (var c = GetDataContext($"Statistics configuration \"{model.ConfigurationId}\" is deleting."))
            {
                // Deletion is by id alone, and an empty OperationModel is returned once the
                // service call finishes.
                StatisticsService.DeleteConfiguration(c, model.ConfigurationId);
                return Json(new OperationModel());
            }
        }
        #endregion Commands

        #endregion Configurations

        #region Helpers

        /// <summary>
        /// Resolves the login names on each list item to the names returned by IUserService for the
        /// same data context.
        /// </summary>
        private static void AdjustUserNames(IList<StatisticsConfigurationListItem> configurations, DataContext context)
        {
            // Gathers CreatedBy and ModifiedBy values into one list; Union removes duplicates and
            // empty values are dropped. For items (CreatedBy "a", ModifiedBy "a") and (CreatedBy
            // "b", ModifiedBy ""), the list is ["a", "b"].
            var userNames = configurations.Select(n => n.CreatedBy).Union(configurations.Select(n => n.ModifiedBy)).Where(n => n.IsNotEmpty()).ToList();

            // A separate service scope supplies IUserService for this lookup; the scope is
            // disposed after the loop.
            using (var scope = ServiceActivator.GetScope())
            {
                var userService = scope.ServiceProvider.GetService<IUserService>();
                var names = userService.GetUserNames(userNames, context);
                foreach (var item in configurations)
                {
                    // A login with no entry in the returned map keeps its original value.
                    if (names.TryGetValue(item.CreatedBy, out var userName))
                        item.CreatedBy = userName;

                    // ModifiedBy can be empty on an item, so it is checked before the lookup.
                    if (item.ModifiedBy.IsNotEmpty() && names.TryGetValue(item.ModifiedBy, out userName))
                        item.ModifiedBy = userName;
                }
            }
        }

        #endregion Helpers
    }
}
