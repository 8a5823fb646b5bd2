/*
 * Holds one entry's main file path plus its stylesheet and import path lists, stored exactly as
 * passed, behind get-only properties.
 */
using System.Collections.Generic;

namespace EVDEFEN.Web.Admin.Services.Vite;

public sealed class ViteEntryAssets
{
    public ViteEntryAssets(string file, IReadOnlyList<string> css, IReadOnlyList<string> imports)
    {
        File = file;
        Css = css;
        Imports = imports;
    }

    public string File { get; }
    public IReadOnlyList<string> Css { get; }
    public IReadOnlyList<string> Imports { get; }
}
