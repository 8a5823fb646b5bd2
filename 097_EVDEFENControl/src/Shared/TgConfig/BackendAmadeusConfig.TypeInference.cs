/*
 * Provides generic helpers that let render code open BootstrapBlazor components without naming
 * their type arguments, because each argument is inferred from the values passed in. Every helper
 * follows the same steps. It opens the component with the sequence number seq, adds each parameter
 * under the sequence number given beside it, and then closes the component. The sequence numbers
 * must stay the same for a given call site on every render, because the render tree is diffed by
 * them. The numbered public methods are thin per-call-site entry points. The BootstrapInput and
 * TableColumn helpers forward to one shared private body each.
 */
using System.Linq.Expressions;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using EVDEFEN.Control.Shared;

namespace __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig;

/// <summary>
/// The generic component helpers that BackendAmadeusConfig's render code calls, as the Razor
/// compiler writes them beside a component: each opens the component with the inferred type and
/// sets its parameters.
/// </summary>
internal static class TypeInference
{
    /// <summary>
    /// Value and ValueChanged share TData, so a two-way binding only compiles when the callback
    /// type matches the value type. The class constraint rules out value types for CopyPaste.
    /// </summary>
    public static void CreateCopyPaste_0<TData>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, TData __arg1,
        int __seq2, EventCallback<TData> __arg2) where TData : class
    {
        __builder.OpenComponent<CopyPaste<TData>>(seq);
        __builder.AddComponentParameter(__seq0, "IsDisabled", __arg0);
        __builder.AddComponentParameter(__seq1, "Value", __arg1);
        __builder.AddComponentParameter(__seq2, "ValueChanged", __arg2);
        __builder.CloseComponent();
    }

    /// <summary>
    /// This is the shared body of all BootstrapInput helpers. ValueExpression points at the bound
    /// member, and Blazor input components use that expression to identify the field, for example
    /// for validation messages.
    /// </summary>
    private static void CreateBootstrapInput<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, bool __arg0, int __seq1, TValue __arg1,
        int __seq2, EventCallback<TValue> __arg2, int __seq3, Expression<Func<TValue>> __arg3)
    {
        __builder.OpenComponent<BootstrapInput<TValue>>(seq);
        __builder.AddComponentParameter(__seq0, "IsDisabled", __arg0);
        __builder.AddComponentParameter(__seq1, "Value", __arg1);
        __builder.AddComponentParameter(__seq2, "ValueChanged", __arg2);
        __builder.AddComponentParameter(__seq3, "ValueExpression", __arg3);
        __builder.CloseComponent();
    }

    /// <summary>
    /// Methods _1 to _6 are identical forwards to the shared body. Each one exists only so a call
    /// site keeps its own helper name.
    /// </summary>
    public static void CreateBootstrapInput_1<TValue>(RenderTreeBuilder b, int s, int s0, bool a0, int s1, TValue a1, int s2, EventCallback<TValue> a2, int s3, Expression<Func<TValue>> a3) => CreateBootstrapInput(b, s, s0, a0, s1, a1, s2, a2, s3, a3);
    public static void CreateBootstrapInput_2<TValue>(RenderTreeBuilder b, int s, int s0, bool a0, int s1, TValue a1, int s2, EventCallback<TValue> a2, int s3, Expression<Func<TValue>> a3) => CreateBootstrapInput(b, s, s0, a0, s1, a1, s2, a2, s3, a3);
    public static void CreateBootstrapInput_3<TValue>(RenderTreeBuilder b, int s, int s0, bool a0, int s1, TValue a1, int s2, EventCallback<TValue> a2, int s3, Expression<Func<TValue>> a3) => CreateBootstrapInput(b, s, s0, a0, s1, a1, s2, a2, s3, a3);
    public static void CreateBootstrapInput_4<TValue>(RenderTreeBuilder b, int s, int s0, bool a0, int s1, TValue a1, int s2, EventCallback<TValue> a2, int s3, Expression<Func<TValue>> a3) => CreateBootstrapInput(b, s, s0, a0, s1, a1, s2, a2, s3, a3);
    public static void CreateBootstrapInput_5<TValue>(RenderTreeBuilder b, int s, int s0, bool a0, int s1, TValue a1, int s2, EventCallback<TValue> a2, int s3, Expression<Func<TValue>> a3) => CreateBootstrapInput(b, s, s0, a0, s1, a1, s2, a2, s3, a3);
    public static void CreateBootstrapInput_6<TValue>(RenderTreeBuilder b, int s, int s0, bool a0, int s1, TValue a1, int s2, EventCallback<TValue> a2, int s3, Expression<Func<TValue>> a3) => CreateBootstrapInput(b, s, s0, a0, s1, a1, s2, a2, s3, a3);

    /// <summary>
    /// textSeq defaults to -1 and is read only when text is non-null, so the default never reaches
    /// the builder.
    /// </summary>
    private static void CreateTableColumn<TItem, TType>(RenderTreeBuilder __builder, int seq, string? text, int __seq0, TType __arg0,
        int __seq1, EventCallback<TType> __arg1, int __seq2, Expression<Func<TType>> __arg2, int textSeq = -1)
    {
        __builder.OpenComponent<TableColumn<TItem, TType>>(seq);
        // Text is added only when a caller supplies it. A null text adds no Text parameter at all.
        if (text != null) __builder.AddComponentParameter(textSeq, "Text", text);
        __builder.AddComponentParameter(__seq0, "Field", __arg0);
        __builder.AddComponentParameter(__seq1, "FieldChanged", __arg1);
        __builder.AddComponentParameter(__seq2, "FieldExpression", __arg2);
        __builder.CloseComponent();
    }

    /// <summary>
    /// __syntheticArg0 serves only to let TItem be inferred from a value of the row type. Its value
    /// is not passed on, and Field, FieldChanged and FieldExpression carry the column's own type
    /// TType.
    /// </summary>
    public static void CreateTableColumn_7<TItem, TType>(RenderTreeBuilder b, int s, TItem __syntheticArg0, int s0, TType a0, int s1, EventCallback<TType> a1, int s2, Expression<Func<TType>> a2) => CreateTableColumn<TItem, TType>(b, s, null, s0, a0, s1, a1, s2, a2);
    /// <summary>
    /// This is the only table-column variant that takes a header text. Its sequence number st is
    /// passed through as textSeq, so Text gets st and the field parameters keep s0 to s2.
    /// </summary>
    public static void CreateTableColumn_8<TItem, TType>(RenderTreeBuilder b, int s, TItem __syntheticArg0, int st, string text, int s0, TType a0, int s1, EventCallback<TType> a1, int s2, Expression<Func<TType>> a2) => CreateTableColumn<TItem, TType>(b, s, text, s0, a0, s1, a1, s2, a2, st);
    public static void CreateTableColumn_9<TItem, TType>(RenderTreeBuilder b, int s, TItem __syntheticArg0, int s0, TType a0, int s1, EventCallback<TType> a1, int s2, Expression<Func<TType>> a2) => CreateTableColumn<TItem, TType>(b, s, null, s0, a0, s1, a1, s2, a2);
    public static void CreateTableColumn_10<TItem, TType>(RenderTreeBuilder b, int s, TItem __syntheticArg0, int s0, TType a0, int s1, EventCallback<TType> a1, int s2, Expression<Func<TType>> a2) => CreateTableColumn<TItem, TType>(b, s, null, s0, a0, s1, a1, s2, a2);
}
