using System;

namespace WebLogBase.NetCore
{
    /// <summary>
    /// Marks an assembly that holds web service data classes whose calls are web-logged.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class WebLogDataLibAssemblyAttribute : Attribute
    {
    }
}
