/*
 * Lets an authenticated caller read the news storage's last update time and publish or withdraw
 * news items, all through the INewsStorage taken by the primary constructor.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Guard.Data;
using EVDEFEN.News.Base;

namespace EVDEFEN.Guard.Controllers
{
   [ApiController]
   [Authorize]
   [Route("api/[controller]")]
   public class NewsController(INewsStorage newsStorage) : Controller
   {
      [HttpGet("lasttime")]
      public IActionResult GetLastNewsId()
      {
         // Despite the action's name, the response is the last update time rather than an id, as a
         // round-trip "O" string.
         var lastUpdKey = newsStorage.GetLastUpdateTime();
         return new ContentResult {Content = lastUpdKey.ToString("O"), ContentType = "application/text"};
      }

      [HttpPost("publish")]
      public IActionResult PublishNews(News.Base.News news)
      {
         // A missing body gives 400, and storage refusing the item gives 404 with a short message.
         if (news == null) return new BadRequestResult();
         if(!newsStorage.Publish(news)) return new NotFoundObjectResult("Cannot publish");
         return new OkResult();
      }

      [HttpPost("withdraw")]
      public IActionResult WithdrawNews(News.Base.News news)
      {
         if (news == null) return new BadRequestResult();
         if (!newsStorage.Withdraw(news)) return new NotFoundObjectResult("Cannot withdraw");
         return new OkResult();
      }
   }
}
