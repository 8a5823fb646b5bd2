/*
 * Marks properties or fields, optionally naming an action method. The store type defaults to
 * Object, and the attribute may be repeated and is inherited.
 */
using System;

namespace EVDEFEN.Tasks;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true, Inherited = true)]
public class TaskActionMappingAttribute : Attribute
{
    public TaskActionMappingAttribute() 
    {
        ObjStoreType = ObjStoreTypeEnum.Object;
    }
         
    public TaskActionMappingAttribute(string actionMethodName) 
        : this()
    {
        ActionMethodName = actionMethodName;
    }
         
    public string ActionMethodName { get; set; } = null!;
    public ObjStoreTypeEnum ObjStoreType { get; set; }

    public enum ObjStoreTypeEnum
    {
        Object, 
        Id
    }
}
