/*
 * Manages notification channels over an authenticated API: listing channels and their stored data,
 * enabling and disabling them, and reading, replacing or partially updating their configuration.
 * The channels are the injected INotificationChannel implementations, captured once. Every
 * per-channel action finds its channel by case-insensitive type name and answers 404 with that
 * name when none matches. Writes go through the channel's Config object together with the shared
 * IStorage.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.ObjectUpdate;

namespace EVDEFEN.Guard.Controllers
{
   [ApiController]
   [Authorize]
   [Route("api/[controller]")]
   public class NotificationChannelsController : Controller
   {
      private readonly ILogger<NotificationChannelsController> _logger;
      private readonly IStorage _storage;
      /// <summary>
      /// Snapshot of the injected channels; ToArray means later lookups do not re-enumerate the
      /// injected collection.
      /// </summary>
      private readonly INotificationChannel[] _channels;

      public NotificationChannelsController(ILogger<NotificationChannelsController> logger, IEnumerable<INotificationChannel> detectors, IStorage storage)
      {
         _logger = logger;
         _channels = detectors.ToArray();
         _storage = storage;
      }

      [HttpGet, Route("all")]
      public IActionResult All()
      {
         // No fallback is applied here, so each element is whatever storage returns for that
         // channel type, in the order the channels were injected.
         NotificationChannelData[] infos = _channels.Select(x => _storage.GetNotificationChannelData(x.ChannelType)).ToArray();
         return new JsonResult(infos);
      }

      [HttpGet, Route("alltypes")]
      public IActionResult AllTypes()
      {
         var types = _channels.Select(x => x.ChannelType).ToArray();
         return new JsonResult(types);
      }

      [HttpGet, Route("{channelType}/enable")]
      public IActionResult EnableChannel(string channelType)
      {
         // Ordinal, case-insensitive match, so "EMAIL" finds a channel of type "Email". If two
         // channels share a type, the first one wins.
         INotificationChannel detector = _channels.FirstOrDefault(x => x.ChannelType.Equals(channelType, StringComparison.OrdinalIgnoreCase));
         if (detector == null) return new NotFoundObjectResult(channelType);
         // Whatever Enable returns is sent back as the response body.
         return new ObjectResult(detector.Config.Enable(_storage));
      }

      [HttpGet, Route("{channelType}/disable")]
      public IActionResult DisableChannel(string channelType)
      {
         INotificationChannel detector = _channels.FirstOrDefault(x => x.ChannelType.Equals(channelType, StringComparison.OrdinalIgnoreCase));
         if (detector == null) return new NotFoundObjectResult(channelType);
         return new ObjectResult(detector.Config.Disable(_storage));
      }


      [HttpGet, Route("{channelType}/config")]
      public IActionResult GetDetectorConfig(string channelType)
      {
         INotificationChannel channel = _channels.FirstOrDefault(x => x.ChannelType.Equals(channelType, StringComparison.OrdinalIgnoreCase));
         if (channel == null) return new NotFoundObjectResult(channelType);
         // Stored data is preferred, and the channel's own Config data is the fallback when
         // storage has none.
         NotificationChannelData result = _storage.GetNotificationChannelData(channelType) ?? channel.Config.GetNotificationChannelData();
         return new JsonResult(result);
      }

      [HttpPost, Route("{channelType}/config")]
      public IActionResult SetDetectorConfig(string channelType, NotificationChannelData data)
      {
         INotificationChannel channel = _channels.FirstOrDefault(x => x.ChannelType.Equals(channelType, StringComparison.OrdinalIgnoreCase));
         if (channel == null) return new NotFoundObjectResult(channelType);
         // SetConfigData returning false is reported as 400.
         if (channel.Config.SetConfigData(_storage, data)) return new OkResult();
         return new BadRequestResult();
      }

      [HttpGet("{channelType}/profile")]
      public IActionResult GetNotificationChannelProfile(string channelType)
      {
         // Here and in UpdateConfig the match is on Config.ChannelType, not on the channel's own
         // ChannelType.
         INotificationChannel channel = _channels.FirstOrDefault(x => x.Config.ChannelType.Equals(channelType, StringComparison.OrdinalIgnoreCase));
         if (channel == null) return new NotFoundObjectResult(channelType);
         // Descriptions are sorted by their Order value before being returned.
         var descriptions = channel.Config.GetDataDescriptions().OrderBy(x => x.Order);
         return new JsonResult(descriptions);
      }

      [HttpPost("{id}/update")]
      public IActionResult UpdateConfig(string id, UpdateData<NotificationChannelData> data)
      {
         INotificationChannel channel = _channels.FirstOrDefault(x => x.Config.ChannelType.Equals(id, StringComparison.OrdinalIgnoreCase));
         if (channel == null) return new NotFoundObjectResult(id);
         // The update starts from the Config's current data, not from the copy in storage.
         // data.Update applies the caller's changes to it, and the result is then saved.
         NotificationChannelData config = channel.Config.GetNotificationChannelData();
         data.Update(config);
         if (channel.Config.SetConfigData(_storage, config)) return new OkResult();
         return new BadRequestResult();
      }
   }
}
