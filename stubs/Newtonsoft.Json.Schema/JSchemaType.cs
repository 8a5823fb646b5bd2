// Stand-in for Newtonsoft.Json.Schema's JSchemaType: the JSON types a schema allows.
using System;

namespace Newtonsoft.Json.Schema
{
    [Flags]
    public enum JSchemaType
    {
        None = 0,
        String = 1,
        Number = 2,
        Integer = 4,
        Boolean = 8,
        Object = 16,
        Array = 32,
        Null = 64
    }
}
