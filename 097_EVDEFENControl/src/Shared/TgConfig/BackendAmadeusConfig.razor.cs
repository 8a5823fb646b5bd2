/*
 * Renders an editable settings card for the object the parent passes in ConfigData, or a
 * BootstrapBlazor Spinner while that parameter is still null. Each toggle, text input, table
 * column and textarea reads one property of ConfigData, or of a Users row. Each writes its edits
 * straight back into that same object, so the parent sees them through its own reference without
 * any event. Only the control in the card header can swap in a different object. It assigns
 * ConfigData and then raises ConfigDataChanged, which lets a parent bind ConfigData two ways.
 * IsDisabled is passed to every input and, negated, hides the Users table toolbar and extend
 * buttons, which gives a read-only view.
 */
namespace EVDEFEN.Control.Shared.TgConfig;

using Microsoft.AspNetCore.Components;
using EVDEFEN.Control.Data;

/// <summary>
/// Plain ComponentBase subclass with no lifecycle overrides. All behaviour comes from
/// BuildRenderTree and the three parameters at the end, so each render is a fresh walk of
/// BuildRenderTree using the current parameter values.
/// </summary>
public class BackendAmadeusConfig : ComponentBase
{
/// <summary>
/// The renderer calls this on each render. It only describes the tree, and the renderer diffs it
/// against the previous one. The integer passed to every builder call is a sequence number: a fixed
/// literal, unique within the method and increasing in source order (0 to 154 here), because the
/// diff matches frames by these numbers. When adding a control, give it new literals rather than
/// computed values, or the diff can pair unrelated frames and lose input state.
/// </summary>
protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
    // Null guard for the whole editor. Every fragment below dereferences ConfigData
    // (ConfigData.IsEnabled, ConfigData.Users and so on), so while the parent has not supplied an
    // object, only the spinner in the else branch is built and no property is read. Once the
    // parent passes a non-null value, the next render switches to the card.
    if (ConfigData != null)
    {
        // The Card opened at sequence 0 stays open until the CloseComponent after the body
        // template. All of its parameters and template attributes must be added between those two
        // calls.
        __builder.OpenComponent<global::BootstrapBlazor.Components.Card>(0);
        // The header text and the my-2 margin class are fixed strings. Neither depends on
        // ConfigData or IsDisabled.
        __builder.AddComponentParameter(1, "HeaderText", "Backend_Amadeus");
        __builder.AddComponentParameter(2, "class", "my-2");
        // HeaderTemplate and BodyTemplate are RenderFragment lambdas, so their contents run later,
        // when the Card invokes them, not at this point. They capture this rather than a copy of
        // any value, so they read ConfigData and IsDisabled as they stand when the Card renders
        // them.
        __builder.AddAttribute(3, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
            __builder2.OpenElement(4, "div");
            // Bootstrap utility classes: the header strip is a row limited to a quarter of the
            // width (w-25), and justify-content-end pushes its content to the right edge.
            __builder2.AddAttribute(5, "class", "row w-25 g-3 form-inline justify-content-end");
            __builder2.OpenElement(6, "div");
            __builder2.AddAttribute(7, "class", "col-auto justify-content-end");
            // Header control, given IsDisabled, the whole ConfigData object and a change callback.
            // When it reports a new object, the setter first stores it in ConfigData and then
            // returns the task of ConfigDataChanged.InvokeAsync(ConfigData). Because of that
            // order, the parent receives the new reference, not the old one. The callback is
            // created with this as receiver, so this component re-renders afterwards, and the
            // inputs below then show the new object's values.
            __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateCopyPaste_0<EVDEFEN.Control.Data.AmadeusConfigData>(__builder2, 8, 9, 
#nullable restore
#line (12,22)-(12,32) 215 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
            , 10, 
#nullable restore
#line (12,62)-(12,72) 215 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData

#line default
#line hidden
#nullable disable
            , 11, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<EVDEFEN.Control.Data.AmadeusConfigData>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<EVDEFEN.Control.Data.AmadeusConfigData>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredBindSetter<EVDEFEN.Control.Data.AmadeusConfigData>(__value => { ConfigData = __value; return global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.InvokeAsynchronousDelegate(() => ConfigDataChanged.InvokeAsync(ConfigData)); }, ConfigData), ConfigData)));
            // The two closes pair with the two nested divs opened above. Open and close calls must
            // match exactly, or the frame tree becomes malformed.
            __builder2.CloseElement();
            __builder2.CloseElement();
        }));
        // The body holds every field editor, in the order they appear on screen.
        __builder.AddAttribute(12, "BodyTemplate", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) => {
            __builder2.OpenComponent<global::BootstrapBlazor.Components.Row>(13);
            // RowType.Normal with ItemsPerRow.One has the Row place each direct child on its own
            // line. Each input group, the table and the textarea therefore take a full line.
            __builder2.AddComponentParameter(14, "RowType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::BootstrapBlazor.Components.RowType>(global::BootstrapBlazor.Components.RowType.Normal));
            __builder2.AddComponentParameter(15, "ItemsPerRow", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::BootstrapBlazor.Components.ItemsPerRow>(global::BootstrapBlazor.Components.ItemsPerRow.One));
            // The ChildContent fragment lists the children in display order. Moving a group means
            // moving its whole block, including its own sequence numbers.
            __builder2.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) => {
                // First group: a label next to a Toggle for ConfigData.IsEnabled.
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(17);
                __builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(19);
                    __builder4.AddComponentParameter(20, "DisplayText", "Enabled");
                    __builder4.CloseComponent();
                    // Whitespace-only text frames between components keep the spacing of the
                    // markup. They carry no data but still take a sequence number each.
                    __builder4.AddMarkupContent(21, "\n                    ");
                    // Toggle with custom captions. Value, ValueChanged and ValueExpression
                    // together form a two-way binding to ConfigData.IsEnabled.
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.Toggle>(22);
                    __builder4.AddComponentParameter(23, "OnText", "Enabled");
                    __builder4.AddComponentParameter(24, "OffText", "Disabled");
                    // The same IsDisabled flag that locks the header control also locks this
                    // Toggle.
                    __builder4.AddComponentParameter(25, "IsDisabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
#line (23,101)-(23,111) 225 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    ));
                    // Value is read fresh on each render. After the header swaps in another
                    // object, the Toggle shows that object's IsEnabled.
                    __builder4.AddComponentParameter(26, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
#line (23,161)-(23,178) 225 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.IsEnabled

#line default
#line hidden
#nullable disable
                    ));
                    // The change handler writes the new bool straight into the existing ConfigData
                    // object. ConfigDataChanged is not raised here; the parent sees the change
                    // only through the reference it shares.
                    __builder4.AddComponentParameter(27, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.Boolean>(this, __value => ConfigData.IsEnabled = __value, ConfigData.IsEnabled))));
                    // ValueExpression gives the Toggle an expression naming ConfigData.IsEnabled.
                    // Blazor inputs use such an expression to identify the field, for example for
                    // validation messages when the component sits inside an EditForm.
                    __builder4.AddComponentParameter(28, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.Boolean>>>(() => 
#nullable restore
#line (23,245)-(23,260) 225 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.IsEnabled

#line default
#line hidden
#nullable disable
                    ));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(29, "\n                ");
                // The WSAP group starts a run of six label-plus-text-input groups that differ only
                // in label and bound property.
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(30);
                __builder3.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(32);
                    __builder4.AddComponentParameter(33, "DisplayText", "WSAP");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(34, "\n                    ");
                    // Text input for ConfigData.WSAP. It is passed IsDisabled, the current value,
                    // a setter that assigns the edited string to ConfigData.WSAP, and an
                    // expression naming that property. The groups below repeat this pattern for
                    // OrganizationId, BaseUrl, OfficeId, User and Password.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateBootstrapInput_1<string>(__builder4, 35, 36, 
#nullable restore
#line (27,46)-(27,56) 229 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    , 37, 
#nullable restore
#line (27,62)-(27,78) 229 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.WSAP

#line default
#line hidden
#nullable disable
                    , 38, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => ConfigData.WSAP = __value, ConfigData.WSAP)), 39, () => 
#nullable restore
#line (27,160)-(27,176) 229 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.WSAP

#line default
#line hidden
#nullable disable
                    );
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(40, "\n                ");
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(41);
                __builder3.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(43);
                    __builder4.AddComponentParameter(44, "DisplayText", "Organization Id");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(45, "\n                    ");
                    // Bound to ConfigData.OrganizationId. The setter stores whatever string the
                    // input reports; this component does no trimming or checking.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateBootstrapInput_2<string>(__builder4, 46, 47, 
#nullable restore
#line (31,46)-(31,56) 233 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    , 48, 
#nullable restore
#line (31,62)-(31,92) 233 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.OrganizationId

#line default
#line hidden
#nullable disable
                    , 49, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => ConfigData.OrganizationId = __value, ConfigData.OrganizationId)), 50, () => 
#nullable restore
#line (31,200)-(31,230) 233 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.OrganizationId

#line default
#line hidden
#nullable disable
                    );
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(51, "\n                ");
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(52);
                __builder3.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(54);
                    __builder4.AddComponentParameter(55, "DisplayText", "Base URL");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(56, "\n                    ");
                    // Base URL is kept as a plain string. Nothing in this component parses it or
                    // checks it as a URL.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateBootstrapInput_3<string>(__builder4, 57, 58, 
#nullable restore
#line (35,46)-(35,56) 237 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    , 59, 
#nullable restore
#line (35,62)-(35,84) 237 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.BaseUrl

#line default
#line hidden
#nullable disable
                    , 60, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => ConfigData.BaseUrl = __value, ConfigData.BaseUrl)), 61, () => 
#nullable restore
#line (35,166)-(35,188) 237 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.BaseUrl

#line default
#line hidden
#nullable disable
                    );
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(62, "\n                ");
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(63);
                __builder3.AddAttribute(64, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(65);
                    __builder4.AddComponentParameter(66, "DisplayText", "Office Id");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(67, "\n                    ");
                    // Bound to ConfigData.OfficeId. Its label matches the title given to the Pcc
                    // column of the Users table below.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateBootstrapInput_4<string>(__builder4, 68, 69, 
#nullable restore
#line (39,46)-(39,56) 241 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    , 70, 
#nullable restore
#line (39,62)-(39,84) 241 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.OfficeId

#line default
#line hidden
#nullable disable
                    , 71, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => ConfigData.OfficeId = __value, ConfigData.OfficeId)), 72, () => 
#nullable restore
#line (39,166)-(39,188) 241 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.OfficeId

#line default
#line hidden
#nullable disable
                    );
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(73, "\n                ");
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(74);
                __builder3.AddAttribute(75, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(76);
                    __builder4.AddComponentParameter(77, "DisplayText", "User");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(78, "\n                    ");
                    // ConfigData.User is a single value, kept apart from the Users list edited in
                    // the table further down.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateBootstrapInput_5<string>(__builder4, 79, 80, 
#nullable restore
#line (43,46)-(43,56) 245 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    , 81, 
#nullable restore
#line (43,62)-(43,76) 245 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.User

#line default
#line hidden
#nullable disable
                    , 82, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => ConfigData.User = __value, ConfigData.User)), 83, () => 
#nullable restore
#line (43,158)-(43,172) 245 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.User

#line default
#line hidden
#nullable disable
                    );
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(84, "\n                ");
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(85);
                __builder3.AddAttribute(86, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(87);
                    __builder4.AddComponentParameter(88, "DisplayText", "Password");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(89, "\n                    ");
                    // Password is bound the same way as the other string fields: IsDisabled, the
                    // current value, an assigning setter and an expression.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateBootstrapInput_6<string>(__builder4, 90, 91, 
#nullable restore
#line (47,46)-(47,56) 249 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    , 92, 
#nullable restore
#line (47,62)-(47,80) 249 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.Password

#line default
#line hidden
#nullable disable
                    , 93, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => ConfigData.Password = __value, ConfigData.Password)), 94, () => 
#nullable restore
#line (47,168)-(47,186) 249 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.Password

#line default
#line hidden
#nullable disable
                    );
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(95, "\n                ");
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(96);
                __builder3.AddAttribute(97, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(98);
                    __builder4.AddComponentParameter(99, "DisplayText", "Close Common Pool On Exit");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(100, "\n                    ");
                    // Second Toggle, bound to ConfigData.CloseCommonPoolOnExit. The true state
                    // shows "Close" and false shows "Leave open".
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.Toggle>(101);
                    __builder4.AddComponentParameter(102, "OnText", "Close");
                    __builder4.AddComponentParameter(103, "OffText", "Leave open");
                    // Locked by IsDisabled like every other input, so all controls in the card
                    // switch together.
                    __builder4.AddComponentParameter(104, "IsDisabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
#line (51,112)-(51,122) 253 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    ));
                    __builder4.AddComponentParameter(105, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
#line (51,172)-(51,204) 253 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.CloseCommonPoolOnExit

#line default
#line hidden
#nullable disable
                    ));
                    // As with IsEnabled, the new value is written in place on ConfigData, and no
                    // change event is raised.
                    __builder4.AddComponentParameter(106, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.Boolean>(this, __value => ConfigData.CloseCommonPoolOnExit = __value, ConfigData.CloseCommonPoolOnExit))));
                    __builder4.AddComponentParameter(107, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.Boolean>>>(() => 
#nullable restore
#line (51,276)-(51,308) 253 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.CloseCommonPoolOnExit

#line default
#line hidden
#nullable disable
                    ));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(108, "\n                ");
                // Table typed to SimpleCredentialData rows, with its data taken from
                // ConfigData.Users.
                __builder3.OpenComponent<global::BootstrapBlazor.Components.Table<EVDEFEN.Control.Data.SimpleCredentialData>>(109);
                __builder3.AddComponentParameter(110, "IsStriped", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(true));
                __builder3.AddComponentParameter(111, "IsBordered", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(true));
                // Multiple selection is off, so at most one row can be selected at a time.
                __builder3.AddComponentParameter(112, "IsMultipleSelect", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
                // ShowToolbar and ShowExtendButtons both follow !IsDisabled, so a disabled editor
                // shows the rows without the toolbar or the extend buttons.
                __builder3.AddComponentParameter(113, "ShowToolbar", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(
#nullable restore
#line (58,53)-(58,65) 260 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
!IsDisabled

#line default
#line hidden
#nullable disable
                ));
                __builder3.AddComponentParameter(114, "ShowExtendButtons", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(
#nullable restore
#line (58,111)-(58,123) 260 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
!IsDisabled

#line default
#line hidden
#nullable disable
                ));
                // A skeleton placeholder is shown while data loads, and toasts after save or
                // delete are suppressed.
                __builder3.AddComponentParameter(115, "ShowSkeleton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(true));
                __builder3.AddComponentParameter(116, "ShowToastAfterSaveOrDeleteModel", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
                // Edit, delete and refresh buttons are off in every state, not only when
                // IsDisabled is true.
                __builder3.AddComponentParameter(117, "ShowEditButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
                __builder3.AddComponentParameter(118, "ShowDeleteButton", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
                __builder3.AddComponentParameter(119, "ShowRefresh", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(false));
                // Items is the current ConfigData.Users sequence, read on each render.
                __builder3.AddComponentParameter(120, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<EVDEFEN.Control.Data.SimpleCredentialData>>(
#nullable restore
#line (65,57)-(65,79) 267 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.Users

#line default
#line hidden
#nullable disable
                ));
                // When the table reports a different sequence through ItemsChanged, the setter
                // replaces ConfigData.Users with it. ConfigData then holds the table's collection
                // rather than the one it started with. As with the other fields, ConfigDataChanged
                // is not raised.
                __builder3.AddComponentParameter(121, "ItemsChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::System.Collections.Generic.IEnumerable<EVDEFEN.Control.Data.SimpleCredentialData>>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Collections.Generic.IEnumerable<EVDEFEN.Control.Data.SimpleCredentialData>>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<global::System.Collections.Generic.IEnumerable<EVDEFEN.Control.Data.SimpleCredentialData>>(this, __value => ConfigData.Users = __value, ConfigData.Users))));
                // TableColumns is a template the table invokes with a row as context. Each column
                // binds one SimpleCredentialData property, and its setter writes into the context
                // row object the template receives.
                __builder3.AddAttribute(122, "TableColumns", (Microsoft.AspNetCore.Components.RenderFragment<EVDEFEN.Control.Data.SimpleCredentialData>)((global::EVDEFEN.Control.Data.SimpleCredentialData context) => (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    // Organization column: it receives the row's current Organization, a setter
                    // that assigns to context.Organization, and an expression naming that
                    // property.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateTableColumn_7<EVDEFEN.Control.Data.SimpleCredentialData, global::System.String>(__builder4, 123, null, 124, 
#nullable restore
#line (68,34)-(68,61) 270 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.Organization

#line default
#line hidden
#nullable disable
                    , 125, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.String>(this, __value => context.Organization = __value, context.Organization), 126, () => 
#nullable restore
#line (68,154)-(68,181) 270 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.Organization

#line default
#line hidden
#nullable disable
                    );
                    __builder4.AddMarkupContent(127, "\n                        ");
                    // Pcc column. It is the only one given a literal text argument, "Office Id",
                    // which matches the Office Id field above.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateTableColumn_8<EVDEFEN.Control.Data.SimpleCredentialData, global::System.String>(__builder4, 128, null, 129, "Office Id", 130, 
#nullable restore
#line (69,34)-(69,48) 271 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.Pcc

#line default
#line hidden
#nullable disable
                    , 131, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.String>(this, __value => context.Pcc = __value, context.Pcc), 132, () => 
#nullable restore
#line (69,122)-(69,136) 271 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.Pcc

#line default
#line hidden
#nullable disable
                    );
                    __builder4.AddMarkupContent(133, "\n                        ");
                    // User column, bound to context.User in the same way as the Organization
                    // column.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateTableColumn_9<EVDEFEN.Control.Data.SimpleCredentialData, global::System.String>(__builder4, 134, null, 135, 
#nullable restore
#line (70,34)-(70,49) 272 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.User

#line default
#line hidden
#nullable disable
                    , 136, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.String>(this, __value => context.User = __value, context.User), 137, () => 
#nullable restore
#line (70,111)-(70,126) 272 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.User

#line default
#line hidden
#nullable disable
                    );
                    __builder4.AddMarkupContent(138, "\n                        ");
                    // Password column, which binds context.Password like the other three columns.
                    __Blazor.TG.Control.Shared.TgConfig.BackendAmadeusConfig.TypeInference.CreateTableColumn_10<EVDEFEN.Control.Data.SimpleCredentialData, global::System.String>(__builder4, 139, null, 140, 
#nullable restore
#line (71,34)-(71,53) 273 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.Password

#line default
#line hidden
#nullable disable
                    , 141, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.String>(this, __value => context.Password = __value, context.Password), 142, () => 
#nullable restore
#line (71,119)-(71,138) 273 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
context.Password

#line default
#line hidden
#nullable disable
                    );
                })));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(143, "\n\n                ");
                // Last group: a label next to a Textarea for ConfigData.Description.
                __builder3.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroup>(144);
                __builder3.AddAttribute(145, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) => {
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.BootstrapInputGroupLabel>(146);
                    __builder4.AddComponentParameter(147, "DisplayText", "Description");
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(148, "\n                    ");
                    // The Textarea is bound through Value, ValueChanged and ValueExpression like
                    // the Toggles, and IsDisabled controls whether it can be edited.
                    __builder4.OpenComponent<global::BootstrapBlazor.Components.Textarea>(149);
                    __builder4.AddComponentParameter(150, "IsDisabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(
#nullable restore
#line (79,60)-(79,70) 281 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
IsDisabled

#line default
#line hidden
#nullable disable
                    ));
                    __builder4.AddComponentParameter(151, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(
#nullable restore
#line (79,80)-(79,104) 281 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.Description

#line default
#line hidden
#nullable disable
                    ));
                    // Assigns the edited text to ConfigData.Description in place.
                    __builder4.AddComponentParameter(152, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.String>(this, __value => ConfigData.Description = __value, ConfigData.Description))));
                    __builder4.AddComponentParameter(153, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => 
#nullable restore
#line (79,170)-(79,194) 281 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"
ConfigData.Description

#line default
#line hidden
#nullable disable
                    ));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        // Closes the Card opened at sequence 0. The two templates are attributes of the Card
        // rather than child frames, so this close comes after both.
        __builder.CloseComponent();
    }
    else
    {
        // Built only while ConfigData is null. It uses sequence 154, the next literal after the
        // card branch, so the two branches never share a number.
        __builder.OpenComponent<global::BootstrapBlazor.Components.Spinner>(154);
        __builder.CloseComponent();
    }
}
#pragma warning restore 1998
#nullable restore
#line (88,2)-(98,1) 280 "C:\git\TG.Control\Client\Shared\TgConfig\BackendAmadeusConfig.razor"

[Parameter]
public AmadeusConfigData ConfigData { get; set; }

/// <summary>
/// Raised only from the header control's setter, after ConfigData has been replaced. Per-field
/// edits and Users table changes do not raise it.
/// </summary>
[Parameter]
public EventCallback<AmadeusConfigData> ConfigDataChanged { get; set; }

/// <summary>
/// Read-only switch. It is passed as IsDisabled to the header control, both Toggles, every text
/// input and the Textarea, and negated to hide the table toolbar and extend buttons. It defaults to
/// false, so the editor is editable unless the parent sets it.
/// </summary>
[Parameter]
public bool IsDisabled { get; set; }

#line default
#line hidden
#nullable disable
}
