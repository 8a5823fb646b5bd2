using System;

namespace EVDEFEN.SkyDesk.Chat.Attributes
{
    /// <summary>
    /// Indicates that the property or class should not be traversed
    /// by common methods
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class ChatHiddenAttribute: System.Attribute
    {
    }
}
