// Stand-in for EPPlus 5's licence setting: ExcelPackage.LicenseContext and its values.
// EPPlus 4.5.3.3, the version used here, is LGPL and asks for no licence, so the value is kept and changes nothing.
namespace OfficeOpenXml
{
    public enum LicenseContext
    {
        Commercial,
        NonCommercial
    }

    public static class ExcelPackageLicenseContext
    {
        static LicenseContext? _licenseContext;

        extension(ExcelPackage)
        {
            public static LicenseContext? LicenseContext
            {
                get => _licenseContext;
                set => _licenseContext = value;
            }
        }
    }
}
