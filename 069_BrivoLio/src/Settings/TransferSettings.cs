/*
 * Holds transfer-related system settings as static properties. Each property reads and writes one
 * stored entry through the base class getters and setters. Every key is built with nameof from the
 * property's own name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using BrivoLio.Attributes;
using BelbeRix;

namespace BrivoLio.Settings
{
	[AuthorizeSetting(ApplicationUserRoleEnum.SystemSettings)]
	public class TransferSettings : SettingsBaseT<SysSetting>
	{
		/// <summary>
		/// EMAIL_NAME@COMPANY.TLD
		/// </summary>
		[EditableSetting]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = nameof(I18n.GlobalStrings.SettingNames_TransferBookLockNotifyEmailAddress))]
		public static string TransferBookLockNotifyEmailAddress
		{
			// The stored key is the property name, so renaming this property changes which stored
			// entry it reads and writes.
			get => GetStringSetting(nameof(TransferBookLockNotifyEmailAddress));
			set => SetSetting(nameof(TransferBookLockNotifyEmailAddress), value);
		}

		[EditableSetting]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = nameof(I18n.GlobalStrings.SettingNames_TransferIssueInvoice_Company))]
		public static string TransferIssueInvoiceCompany
		{
			get => GetStringSetting(nameof(TransferIssueInvoiceCompany));
			set => SetSetting(nameof(TransferIssueInvoiceCompany), value);
		}

		[EditableSetting]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = nameof(I18n.GlobalStrings.SettingNames_TransferIssueInvoice_FeeProduct))]
		public static string TransferIssueInvoiceFeeProduct
		{
			// "HF" is passed as the default value for when nothing is stored under this key.
			get => GetStringSetting(nameof(TransferIssueInvoiceFeeProduct), "HF");
			set => SetSetting(nameof(TransferIssueInvoiceFeeProduct), value);
		}

		[EditableSetting(EditType=EditableSettingTypeEnum.StringList)]
		[Display(Name="Always Retail Companies")]
		public static string[] AlwaysRetailCompanies
		{
			// The null-coalescing step means callers get an empty array rather than null, even if
			// the stored value comes back as null.
			get => GetSetting(nameof(AlwaysRetailCompanies), new string[0]) ?? Array.Empty<string>();
			// AllowNull lets callers assign null to clear the list without a nullable warning.
			[param: AllowNull]
			set => SetSetting(nameof(AlwaysRetailCompanies), value);
		}

		[EditableSetting]
		[Display(Name="Notify addresses when problem with invoice making")]
		public static string MakeInvoieProblemNotifyAddresses
		{
			// An empty string is passed as the default, so the comparison default is "" and never
			// null.
			get => GetStringSetting(nameof(MakeInvoieProblemNotifyAddresses),"");
			set => SetSetting(nameof(MakeInvoieProblemNotifyAddresses), value);
		}
	}
}
