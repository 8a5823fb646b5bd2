/*
 * Exposes JSON endpoints for the brand admin screen, open only to brand managers. They read and
 * write the global email-branding prioritization flag, search offices for autocomplete, and list,
 * read, create, update, delete and reorder brands. Each action opens a DataContext with a
 * log-style description and disposes it when the action returns. Brand actions hand that context
 * to BrandService, which does the work. Reorder returns the refreshed list, so the caller gets the
 * new order in the same response.
 */
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Offices;
using EVDEFEN.Web.Admin.Attributes;
using EVDEFEN.Web.Services.Brands;
using EVDEFEN.Web.Services.Brands.Data;
using EVDEFEN.Web.Services.Data.Models;

using Microsoft.AspNetCore.Mvc;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Web.Admin.Controllers
{
  [RolesAuthorize(ApplicationUserRoleEnum.BrandManager)]
  public class BrandApiController : BaseApiController
  {
    #region Action methods

    [HttpGet]
    public ActionResult Settings()
    {
      using (DataContext context = GetDataContext("Brand settings are requesting."))
      {
        // Source types are built from the enum on every call and ordered by GetOrder rather than
        // by declaration order; see GetBrandSourceTypes.
        ListItem[] brandSourceTypes = BrandApiController.GetBrandSourceTypes();
        bool prioritizationEnabled = GlobalSettings.PrioritizeEmailBranding;
        return Json(new { BrandSourceTypes = brandSourceTypes, PrioritizationEnabled = prioritizationEnabled });
      }
    }//Settings

    [HttpGet]
    public ActionResult Offices(string query)
    {
      using (DataContext context = GetDataContext($"\"{query}\" offices for autocomplete is requesting."))
      {
        GdsEnum[] gdss = GdsBackendBase.PossibleGdsTypes;
        // The search covers every type in PossibleGdsTypes at once, and the out value from GetList
        // is discarded.
        var officeItems = OfficeService.GetList(GdsEnum.Unknown, query, false, false, "office-id", false, 1, int.MaxValue, gdss, context, out _);
        // Sorting happens before DistinctBy, so when an office id appears more than once, the row
        // kept is the first in country, city, id order; e.g. two rows for the same id with
        // countries B and A yield only the A row.
        var items = officeItems
          .OrderBy(n => n.CountryName)
          .ThenBy(n => n.HomeCityName)
          .ThenBy(n => n.OfficeId)
          .Select(n => new { OfficeId = n.OfficeId, CountryName = n.CountryName, HomeCityName = n.HomeCityName })
          .DistinctBy(n => n.OfficeId)
          .ToList();
        return Json(items);
      }
    }//Offices

    [HttpPost]
    public ActionResult Settings([FromBody]SettingsModel model)
    {
      using (DataContext context = GetDataContext("Brand settings are updating."))
      {
        // Writes straight to the global setting; Settings GET later reports this value as
        // PrioritizationEnabled.
        GlobalSettings.PrioritizeEmailBranding = model.PrioritizationEnabled;
        return Json(new { });
      }
    }//Settings

    /// <summary>
    /// Request body for the settings POST; a body without the field binds it as false.
    /// </summary>
    public class SettingsModel
    {
      public bool PrioritizationEnabled { get; set; }
    }//SettingsModel

    #region Brands

    [HttpGet]
    public async Task<IList<BrandListItem>> Brands(CancellationToken ct)
    {
      await using (DataContext context = GetDataContext("Brands are requesting."))
      {
        return await BrandService.GetListAsync(context, ct).ConfigureAwait(false);
      }//using
    }//Brands

    [HttpGet]
    public async Task<ActionResult> Brands_Details([FromRoute]long id, CancellationToken ct)
    {
      // An id of 0 is rejected before any context is opened; 0 is the default for long and also
      // what an absent route value binds to.
      if (id == default) throw new ArgumentException("\"id\" is empty.");
      await using (DataContext context = GetDataContext($"Brand \"{id}\" is requesting."))
      {
        Brand brand = await BrandService.GetDetailsAsync(id, context, ct).ConfigureAwait(false);
        return Json(new { Item = brand });
      }//using
    }//Brands_Details

    [HttpGet]
    public Brand Brands_New()
    {
      // Returns BrandService.GetNew() without opening a data context.
      return BrandService.GetNew();
    }//Brands_New

    [HttpPost]
    public async Task<Brand> Brands_Create([FromBody] Brand model, CancellationToken ct)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      // Name is required on create, and an empty string is rejected the same way as null.
      if (string.IsNullOrEmpty(model.Name)) throw new ArgumentNullException(nameof(model.Name));
      await using (DataContext context = GetDataContext("New brand \"" + model.Name + "\" is creating."))
      {
        return await BrandService.CreateAsync(model, context, ct).ConfigureAwait(false);
      }//using
    }//Brands_Create

    [HttpPost]
    public async Task<Brand> Brands_Update([FromBody] Brand model, CancellationToken ct)
    {
      if (model == null) throw new ArgumentNullException(nameof(model));
      // Update identifies the brand by the model's string Id, not by a route value, and it also
      // requires a name.
      if (string.IsNullOrEmpty(model.Id)) throw new ArgumentNullException(nameof(model.Id));
      if (string.IsNullOrEmpty(model.Name)) throw new ArgumentNullException(nameof(model.Name));
      await using (DataContext context = GetDataContext("Brand \"" + model.Id + "\" is updating."))
      {
        return await BrandService.UpdateAsync(model, context, ct).ConfigureAwait(false);
      }//using
    }//Brands_Update

    [HttpPost]
    public async Task<ActionResult> Brands_Delete([FromRoute]long id, CancellationToken ct)
    {
      if (id == default) throw new ArgumentException("\"id\" is empty.");
      await using (DataContext context = GetDataContext($"Brand \"{id}\" is deleting."))
      {
        await BrandService.DeleteAsync(id, context, ct).ConfigureAwait(false);
        return Json(new { Success = true });
      }//using
    }//Brands_Delete

    [HttpPost]
    public async Task<IList<BrandListItem>> Brands_Reorder([FromRoute]long id, [FromBody]ReorderModel model, CancellationToken ct)
    {
      if (id == default) throw new ArgumentNullException(nameof(id));

      // Throws before any context is opened when the model fails validation, e.g. NewPos -1.
      ActionModelExtensions.Validate(model);

      await using (DataContext context = GetDataContext($"Brand \"{id}\" is moving to {model.NewPos}th position."))
      {
        // Reordering and the following list read share one context, so the returned list reflects
        // the move just made.
        await BrandService.ReorderAsync(id, model.NewPos, context, ct).ConfigureAwait(false);
        return await BrandService.GetListAsync(context, ct).ConfigureAwait(false);//return updated list
      }//using
    }//Brands_Reorder

    public class ReorderModel : ActionModel
    {
      public int NewPos { get; set; }

      public override void ValidateModel()
      {
        // Zero is accepted, and no upper bound is checked here; NewPos is passed to ReorderAsync
        // unchanged.
        if (NewPos < 0) throw new ArgumentException($"\"{nameof(this.NewPos)}\" cannot be negative.");
      }//ValidateModel

    }//ReorderModel

    #endregion//Brands

    #endregion//Action methods

    #region Utils

    /// <summary>
    /// Builds the source-type dropdown: Value holds the enum member name to post back, Text holds
    /// the readable label, and GetOrder sets the order instead of the enum's numeric values.
    /// </summary>
    private static ListItem[] GetBrandSourceTypes()
    {
      var enumValues = (Brand.BrandSourceTypeEnum[])Enum.GetValues(typeof(Brand.BrandSourceTypeEnum));
      return enumValues
        .OrderBy(n => n.GetOrder())
        .Select(n => new ListItem
        {
          Value = n.ToString(),
          Text = n.ToHumanString()
        })
        .ToArray();
    }//GetBrandSourceTypes

    #endregion//Utils

  }//BrandApiController
}//EVDEFEN.Web.Admin.Controllers 
