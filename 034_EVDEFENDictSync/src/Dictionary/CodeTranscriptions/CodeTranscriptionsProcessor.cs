/*
 * Dictionary processor for CodeTranscriptions built on ProcessorBase. CreateNew builds a new item
 * from a transferred id plus its list of property changes.
 */
using EVDEFEN.DictSync.DataAccess;
using Microsoft.Extensions.Logging;
using EVDEFEN.DictSync.Transfer;
using EVDEFEN.DictSync.Dictionary.CodeTranscriptions;
using System.Reflection;

namespace EVDEFEN.DictSync.Dictionary.CodeTranscriptions;

public class CodeTranscriptionsProcessor : ProcessorBase<CodeTranscriptions>
{
    public CodeTranscriptionsProcessor(IDictDataStorage<CodeTranscriptions> storage, ILogger<CodeTranscriptionsProcessor> logger) : base(storage, logger){ }
    protected override string DictName => "CodeTranscriptions";

    /// <summary>
    /// The key comes from objectId through the id constructor, which throws on a bad format. First
    /// throws if a change names a property not in properties. A null NewValue is assigned as null;
    /// other values are converted with DataConverter.FromTransportString for that property.
    /// </summary>
    protected override CodeTranscriptions CreateNew(string objectId, ValueChange[] changes, PropertyInfo[] properties)
    {
        var ct = new CodeTranscriptions(objectId);
        foreach (var valueChange in changes)
        {
            var propInfo = properties.First(x => x.Name == valueChange.PropertyName);
            propInfo.SetValue(ct, valueChange.NewValue == null ? null : DataConverter.FromTransportString(valueChange.NewValue, propInfo));
        }

        return ct;
    }
}
