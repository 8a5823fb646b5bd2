/*
 * Checks a password-change request for a filled, matching new password of at least the configured
 * minimum length, and for a correct old password. Validate yields every failure rather than
 * stopping at the first, each tied to the field it concerns. The old password is checked only when
 * the current user is not a Secretary or ForceValidateOldPassword is set.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Web.Admin.Services.Administration;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Services.Administration.Data;

public class NewPassword : IValidatableObject
{
    #region Properties

    [Required]
    public string UserId { get; set; }

    public string OldVersion { get; set; }

    public string NewVersion { get; set; }

    public string ConfirmNewVersion { get; set; }

    public bool ForceValidateOldPassword { get; set; }

    #endregion

    #region Methods

    public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
    {
        if (NewVersion.IsEmpty())
        {
            yield return new ValidationResult("Required field.", new[]
            {
                nameof(NewVersion)
            });
        }

        if (ConfirmNewVersion.IsEmpty())
        {
            yield return new ValidationResult("Required field.", new[]
            {
                nameof(ConfirmNewVersion)
            });
        }

        // This check also runs when a field is empty, so a blank confirmation under a filled new
        // password yields two errors.
        if (NewVersion != ConfirmNewVersion)
        {
            yield return new ValidationResult("Passwords don't match.", new[]
            {
                nameof(ConfirmNewVersion)
            });
        }

        // With a minimum of 8, a 5-character password fails here, while an empty one gets only the
        // required error above.
        if (NewVersion.IsNotEmpty() && NewVersion.Length < GlobalSettings.MinRequiredPasswordLength)
        {
            yield return new ValidationResult(
                "Password must contain at least {0} characters.".FormatWith(
                    GlobalSettings.MinRequiredPasswordLength), [nameof(NewVersion)]);
        }

        var changingUser = AdministrationService.GetUserDto(UserId);

        if (!UserContext.Current.IsInRole(ApplicationUserRoleEnum.Secretary) ||
            ForceValidateOldPassword)
        {
            if (OldVersion.IsEmpty())
            {
                yield return new ValidationResult("Required field.", [nameof(OldVersion)]);
            }

            // The non-empty guard stops a blank old password from also reaching the
            // stored-password check.
            if (OldVersion.IsNotEmpty() &&
                !AdministrationService.ValidatePassword(changingUser.Login, OldVersion))
            {
                yield return new ValidationResult("Incorrect old password.", [nameof(OldVersion)]);
            }
        }
    }

    #endregion
}
