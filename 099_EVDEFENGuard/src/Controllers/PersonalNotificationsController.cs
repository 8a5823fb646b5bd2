/*
 * Manages personal notifications through the shared IStorage: listing all of them, one user's, or
 * those of one channel type, and fetching, saving, deleting and sending a test message. Saving is
 * reachable under both "add" and "set", and both call Save. The test action derives a single
 * importance level from the notification's filter before calling TestAsync.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System.Threading.Tasks;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;

namespace EVDEFEN.Guard.Controllers
{
   [ApiController]
   [Authorize]
   [Route("api/[controller]")]
   public class PersonalNotificationsController : Controller
   {
      private readonly ILogger<PersonalNotificationsController> _logger;
      private readonly IStorage _storage;


      public PersonalNotificationsController(ILogger<PersonalNotificationsController> logger, IStorage storage)
      {
         _logger = logger;
         _storage = storage;
      }

      /// <summary>
      /// Получить все оповещения
      /// </summary>
      [HttpGet, Route("all")]
      public IActionResult All()
      {
         var notifications = _storage.GetAllPersonalNotifications();
         return new JsonResult(notifications);
      }

      /// <summary>
      /// Получить все оповещения пользователя
      /// </summary>
      [HttpGet, Route("user/{userName}")]
      public IActionResult UserNotifications(string userName)
      {
         var notifications = _storage.GetUserPersonalNotifications(userName);
         return new JsonResult(notifications);
      }

      /// <summary>
      /// Получить все оповещения указанного типа
      /// </summary>
      [HttpGet, Route("{channelType}/all")]
      public IActionResult All(string channelType)
      {
         var notifications = _storage.GetAllPersonalNotifications(channelType);
         return new JsonResult(notifications);
      }

      /// <summary>
      /// Получить id всех оповещений указанного типа
      /// </summary>
      [HttpGet, Route("{channelType}/allids")]
      public IActionResult AllIds(string channelType)
      {
         var notifications = _storage.GetAllPersonalNotificationIds(channelType);
         return new JsonResult(notifications);
      }

      /// <summary>
      /// Установить настройки оповещений
      /// </summary>
      [HttpPost, Route("add")]
      public IActionResult All(PersonalNotification notification)
      {
         // Behaves the same as Save below: 200 when storage accepts the notification, 400
         // otherwise.
         if (_storage.Save(notification)) return new OkResult();
         return new BadRequestResult();
      }

      /// <summary>
      /// Получить конкретное оповещение
      /// </summary>
      [HttpGet, Route("{id:long}/get")]
      public IActionResult All(long id)
      {
         // Storage's result is returned as JSON as is, with no 404 check, unlike Delete and Test.
         var notification = _storage.GetPersonalNotification(id);
         return new JsonResult(notification);
      }

      /// <summary>
      /// Удалить конкретное оповещение
      /// </summary>
      [HttpGet, Route("{id:long}/delete")]
      public IActionResult Delete(long id)
      {
         // Deletion runs on a GET, and storage returning false is reported as 404.
         if (_storage.DeletePersonalNotification(id)) return new OkResult();
         return new NotFoundResult();
      }

      /// <summary>
      /// Отправить тестовое сообщение оповещения
      /// </summary>
      [HttpGet, Route("{id:long}/test")]
      public async Task <IActionResult> Test(long id)
      {
         PersonalNotification notification = _storage.GetPersonalNotification(id);
         if (notification == null) return new NotFoundResult();
         // Info is used when the filter's Importance is 0.
         ProblemImportanceEnum importance = ProblemImportanceEnum.Info;
         if (notification.ProblemFilter.Importance != 0)
         {
            // Picks the lowest set bit of Importance as the test level. For Importance 6 (binary
            // 110), bit 0 is clear and bit 1 is set, so importance becomes 2. Eight iterations
            // cover every bit of the byte cast.
            for (int i = 0; i < 8; i++)
            {
               if(((byte)notification.ProblemFilter.Importance & (byte)System.Math.Pow(2, i)) != 0)
               {
                  // Math.Pow returns a double, so it is cast to byte before the enum cast; the
                  // values 1 to 128 all fit.
                  importance = (ProblemImportanceEnum)(byte)System.Math.Pow(2, i);
                  break;
               }
            }
         }
         // The chosen level is passed together with storage, and 200 is returned once the test has
         // completed.
         await notification.TestAsync(_storage, importance);
         return new OkResult();
      }

      /// <summary>
      /// Установить настройки оповещений
      /// </summary>
      [HttpPost, Route("set")]
      public IActionResult Save(PersonalNotification notification)
      {
         if (_storage.Save(notification)) return new OkResult();
         return new BadRequestResult();
      }
   }
}
