/*
 * Edits one dictionary value of type TType inside a Blazor form and keeps it in step with both the
 * value object's Changed event and a cascaded EditContext. OnInitialized attaches a handler to
 * Value.Changed that writes the new value back and raises ValueChanged, then starts loading
 * autocomplete suggestions. OnParametersSet moves that handler when a different Value object
 * arrives, and it subscribes to the form's field-change and validation-request events. Validate,
 * ValidateInternal and the IValidateComponent members check the required flag and any extra
 * ValidationAttributes, then publish the first error through a ValidationMessageStore. Dispose
 * sets a flag that most handlers check and detaches every subscription.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using EVDEFEN.Control.Data;
using EVDEFEN.Control.Data.Dictionary;
using EVDEFEN.Control.Data.Dictionary.Reference;
using BelbeRix;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Control.Components;

public partial class CenterDictValueEdit<TItem, TType> : ComponentBase, IDisposable, IValidateComponent
{
    #region params
    [Parameter, EditorRequired] public string Label { get; set; }
    /// <summary>
    /// Supplies DictName and Id, which are used only when the Locked flag of a client value is
    /// stored.
    /// </summary>
    [Parameter, EditorRequired] public required CenterDictItemBase<TItem> DictItem { get; set; }
    /// <summary>
    /// Its Changed event is subscribed, so when the parent passes a different instance,
    /// OnParametersSet moves the subscription to that instance.
    /// </summary>
    [Parameter, EditorRequired] public required CenterDictValue<TType> Value { get; set; }
    [Parameter] public EventCallback<CenterDictValue<TType>> ValueChanged { get; set; }
    [Parameter] public bool UseMultiSelect { get; set; }
    
    /// <summary> id для компонента, если не установлено, то null </summary>
    [Parameter] public string Id { get; set; }
    
    /// <summary> Рамка красная если не введено значение? </summary>
    [Parameter] public bool IsRequired { get; set; }
    /// <summary>
    /// When this is null, messages fall back to "&lt;Label&gt; is required.", or to "Field is
    /// required." when Label is also null.
    /// </summary>
    [Parameter] public string RequiredErrorMessage { get; set; }
    
    /// <summary> Дополнительные атрибуты валидации значения </summary>
    [Parameter] public IList<ValidationAttribute>? ValidationAttributes { get; set; }
    
    #endregion
    
    #region inject property
    /// <summary>
    /// Used only to store the Locked flag of a client value.
    /// </summary>
    [Inject] public required IDbStorage DbStorage { get; set; }
    #endregion
    
    #region const vars
    /// <summary>
    /// Computed once and cached. Without an Id it becomes "dict-" plus 32 hex digits (GUID format N
    /// has no hyphens), and every id below is built from it, so ids stay the same across renders.
    /// </summary>
    protected string ComponentId => _componentId ??= Id ?? $"dict-{Guid.NewGuid():N}";
    protected string InputId => $"{ComponentId}-input";
    protected string MultiSelectId => $"{ComponentId}-multiselect";
    protected string AutoCompleteId => $"{ComponentId}-autocomplete";
    protected string ClientValuesId => $"{ComponentId}-clientvalues";
    protected string DisplayText => Label;
    /// <summary>
    /// For example, index 2 gives "&lt;ComponentId&gt;-client-2", and the button, switch and
    /// tooltip ids add "-btn", "-switch" and "-tooltip" to that.
    /// </summary>
    protected string GetClientItemId(int index) => $"{ComponentId}-client-{index}";
    protected string GetClientButtonId(int index) => $"{ComponentId}-client-{index}-btn";
    protected string GetClientSwitchId(int index) => $"{ComponentId}-client-{index}-switch";
    protected string GetClientTooltipId(int index) => $"{ComponentId}-client-{index}-tooltip";
    /// <summary>
    /// True both for an enum TType and for a Nullable of an enum, despite the name.
    /// </summary>
    private bool IsNullableEnum
    {
        get
        {
            Type type = typeof(TType);
            if (type.IsEnum) return true;
            
            // GetUnderlyingType returns null for a type that is not Nullable<T>, so the pattern
            // check then yields false.
            Type? underlying = Nullable.GetUnderlyingType(type);
            return underlying is { IsEnum: true };
        }
    }

    #endregion
    
    #region params for EditForm
    /// <summary>
    /// Supplied by an enclosing EditForm. Outside a form it is null, and Validate then takes its
    /// fallback path without a message store.
    /// </summary>
    [CascadingParameter] 
    private EditContext? CascadedEditContext { get; set; }
    public EditContext? EditContext { get; set; }
    public FieldIdentifier FieldIdentifier { get; set; }
    /// <summary>
    /// Always true, so ValidatePropertyAsync never returns early on this check.
    /// </summary>
    public bool IsNeedValidate => true;
    public bool IsValid { get; set; } = true;
    private bool HasValidationErrors => !IsValid;
    private string? CurrentValidationErrorMessage => _validationErrorMessage;
    #endregion
    
    #region vars - fields
    private string _componentId;
    private string[] _autocompleteValues = [];
    
    // Добавляем ссылку для возможности отписки от события
    private EventHandler<TType>? _valueChangedHandler;
    /// <summary>
    /// The instance the handler is attached to, kept so the handler can be detached from that same
    /// object after Value is replaced.
    /// </summary>
    private CenterDictValue<TType>? _subscribedValue;
    
    // мои переменные
    private string? _validationErrorMessage;
    private readonly List<ValidationResult> _validationResults = [];
    /// <summary>
    /// Guards against adding OnFieldChanged and OnValidationRequested twice, since OnParametersSet
    /// runs on every parent render.
    /// </summary>
    private bool _isSubscribed = false;
    private bool _disposed = false; // флаг уничтожения
    /// <summary>
    /// Belongs to the current EditContext and is recreated when the cascaded context changes.
    /// </summary>
    private ValidationMessageStore? _validationMessageStore;
    #endregion

    #region on - methods - overrides
    
    protected override void OnInitialized()
    {
        base.OnInitialized();
        // Forces the id to be generated here, before first render.
        _componentId = ComponentId;
        
        // поиск id без лишнего кода
        if (string.IsNullOrEmpty(Id))
        {
            // Writes the generated id back, so markup that reads Id sees the same value as
            // ComponentId.
            Id = _componentId;
        }

        // Runs when the value object raises Changed: it copies the new value into Value.Value and
        // raises ValueChanged without awaiting it.
        _valueChangedHandler = (_, newValue) =>
        {
            if (_disposed) return;
            Value.Value = newValue;
            _ = ValueChanged.InvokeAsync(Value);
        };
        
        Value.Changed += _valueChangedHandler;
        _subscribedValue = Value;
        
        // Not awaited, so suggestions arrive after initialization and trigger their own re-render.
        LoadAutoCompleteValuesAsync();
    }
    
    protected override void OnParametersSet()
    {
        base.OnParametersSet();

        // Only runs once OnInitialized has created the handler. If the parent passes a different
        // Value instance, the handler moves to it, so the old object's events no longer write into
        // this component.
        if (_valueChangedHandler != null && !_disposed && !ReferenceEquals(_subscribedValue, Value))
        {
            if (_subscribedValue != null) _subscribedValue.Changed -= _valueChangedHandler;
            _subscribedValue = Value;
            if (Value != null) Value.Changed += _valueChangedHandler;
        }

        if (CascadedEditContext != null && Value != null && !_disposed)
        {
            // When the cascaded context is a different one, the component unsubscribes from the
            // old context and drops its store, so its messages are not left attached to the old
            // form.
            if (EditContext != null && !ReferenceEquals(EditContext, CascadedEditContext))
            {
                if (_isSubscribed)
                {
                    EditContext.OnFieldChanged -= OnFieldChanged;
                    EditContext.OnValidationRequested -= OnValidationRequested;
                    _isSubscribed = false;
                }
                _validationMessageStore?.Clear();
                _validationMessageStore = null;
            }
            EditContext = CascadedEditContext;
            // FieldName is Label, or ComponentId when Label is null. OnFieldChanged compares
            // against this name.
            FieldIdentifier = new FieldIdentifier(Value, Label ?? ComponentId);
            // One message store per cascaded EditContext. It is recreated when the EditContext
            // changes.
            _validationMessageStore ??= new ValidationMessageStore(EditContext);

            // Subscribes once per context; the flag is reset above when the context changes.
            if (EditContext != null && !_isSubscribed)
            {
                EditContext.OnFieldChanged += OnFieldChanged;
                EditContext.OnValidationRequested += OnValidationRequested;
                _isSubscribed = true;
            }
        }
    }

    private void OnFieldChanged(object? sender, FieldChangedEventArgs e)
    {
        if (_disposed) return;
        // Matches on the field name alone, not on the model object.
        if (e.FieldIdentifier.FieldName == FieldIdentifier.FieldName)
        {
            Validate();
        }
    }

    private void OnValidationRequested(object? sender, ValidationRequestedEventArgs e)
    {
        if (_disposed) return;
        Validate();
    }
    #endregion

    #region methods
    
    /// <summary>
    /// Does nothing when Value supplies no loader. The second _disposed check is needed because the
    /// component may be disposed while the await is pending.
    /// </summary>
    private async Task LoadAutoCompleteValuesAsync()
    {
        if (_disposed) return;
        if (Value.GetAutoCompleteValuesAsync != null)
        {
            _autocompleteValues = await Value.GetAutoCompleteValuesAsync();
            if (!_disposed)
            {
                await InvokeAsync(StateHasChanged);
            }
        }
    }
    

    /// <summary> Валидация без накладок при сборке - мы выбрали свои проверки и решение.   </summary>
    public bool Validate()
    {
        if (_disposed) return true;
        // With no form context, the value is checked and IsValid updated, but no message is stored
        // and the form is not notified.
        if (EditContext is null || _validationMessageStore is null)
        {
            // Fallback: простая валидация без EditContext
            var simpleValid = ValidateInternal();
            IsValid = simpleValid;
            // Уведомляем об изменении состояния
            if (!_disposed)
            {
                InvokeAsync(StateHasChanged);
            }
            return simpleValid;
        }

        // Removes this field's previous message before checking again, so an error that has been
        // fixed does not stay visible.
        _validationMessageStore.Clear(FieldIdentifier);
        _validationResults.Clear();

        bool isValid = ValidateInternal();

        // A failure with no message marks the field invalid but adds nothing to the store.
        if (!isValid && !string.IsNullOrEmpty(_validationErrorMessage))
        {
            _validationMessageStore.Add(FieldIdentifier, _validationErrorMessage);
            _validationResults.Add(new ValidationResult(_validationErrorMessage));
        }
        
        IsValid = isValid;

        // Lets ValidationMessage and ValidationSummary components re-read the store.
        EditContext.NotifyValidationStateChanged();
        // Уведомляем об изменении состояния
        if (!_disposed)
        {
            InvokeAsync(StateHasChanged);
        }
        return isValid;
    }
    
    private bool ValidateInternal()
    {
        _validationErrorMessage = null;

        // The required check runs first and returns on failure, so at most one message is
        // produced. For example, a whitespace-only string fails here before any attribute runs.
        if (IsRequired && IsValueEmpty())
        {
            _validationErrorMessage = RequiredErrorMessage ?? $"{Label ?? "Field"} is required.";
            return false;
        }

        if (ValidationAttributes != null && ValidationAttributes.Any())
        {
            var memberName = FieldIdentifier.FieldName ?? string.Empty;
            // The context object is the raw value, or the Value wrapper when the raw value is
            // null.
            var context = new ValidationContext((object?)Value.Value ?? Value)
            {
                MemberName = memberName,
                DisplayName = Label ?? memberName
            };

            var results = new List<ValidationResult>();

            // Runs every attribute against the raw value, and only the first failure's message is
            // kept.
            if (!Validator.TryValidateValue(
                    Value.Value ?? (object?)null, 
                    context, 
                    results, 
                    ValidationAttributes))
            {
                if (results.Any())
                {
                    _validationErrorMessage = results.First().ErrorMessage;
                    return false;
                }
            }
        }

        return true;
    }
    #endregion
    
    #region IValidateComponent
    /// <summary>
    /// Определяет, является ли указанное значение сложным объектом (IComplexObject)
    /// </summary>
    /// <param name="value"> Свойство <see cref="IValidateComponent.Value" /> </param>
    /// <returns>Если Value представляет коллекцию: проверяет типы элементов</returns>
    public bool IsComplexValue(object value)
    {
        // Null is not complex, so null values are treated like simple values.
        if (value is null) 
            return false;
            
        Type type = value.GetType();

        // 2. Это простая примитивное/встроенное значение (включая Nullable<T>)?
        if (type.IsPrimitive || 
            type.IsEnum || 
            type == typeof(string) || 
            type == typeof(decimal) || 
            type == typeof(DateTime) || 
            type == typeof(DateTimeOffset) ||
            type == typeof(Guid) ||
            type == typeof(TimeSpan) ||
            type == typeof(Uri))
        {
            // For example, an int, an enum, a string or a Guid returns false here.
            return false;
        }
        
        // 3. Это nullable значение (Nullable<T>)? 
        // Если это Nullable-обертка около простого типа — это не сложный объект
        if (Nullable.GetUnderlyingType(type) != null)
        {
            return false;
        }
        
        // 4. Это коллекция (IEnumerable, но не string)?
        if (value is System.Collections.IEnumerable)
        {
            // For example, a List<int> returns true. A string never reaches this check because it
            // is handled above.
            return true;
        }
        
        // 5. Это value type (структура без специальных проверок)? 
        if (type.IsValueType)
        {
            // A struct that is not listed above, such as a custom struct, is treated as simple.
            return false;
        }
        
        // 6. Это ссылочный тип (class, не примитивный, не коллекция)
        return true;
    }

    // The form's asynchronous validation passes a cancellation token, which this check does not need.
    public Task ValidatePropertyAsync(object? propertyValue, ValidationContext context, List<ValidationResult> results,
        CancellationToken cancellationToken) => ValidatePropertyAsync(propertyValue, context, results);

    // The check is synchronous, so there is no pending state to show.
    public Task SetValidationPendingState() => Task.CompletedTask;

    /// <summary>
    /// Builds the attribute list (Required when IsRequired, then the extra attributes) and appends
    /// any failures to the caller's list without clearing it. It does not touch the message store
    /// or IsValid.
    /// </summary>
    public async Task ValidatePropertyAsync(
        Object? propertyValue, 
        ValidationContext context, 
        List<ValidationResult> results)
    {
        if (_disposed) return;

        if (context is null) throw new ArgumentNullException(nameof(context));
        if (results is null) throw new ArgumentNullException(nameof(results));
        
        if (!IsNeedValidate) return;

        // Copies the items from the caller's context. The validated object is the property value,
        // or Value when that is null.
        var validationContext = new ValidationContext(propertyValue ?? Value, context, context.Items)
        {
            MemberName = FieldIdentifier.FieldName,
            DisplayName = context.DisplayName ?? Label ?? FieldIdentifier.FieldName
        };

        var allAttributes = new List<ValidationAttribute>();
        
        if (IsRequired)
        {
            // RequiredAttribute by default rejects null and empty or whitespace strings, which
            // matches IsValueEmpty.
            allAttributes.Add(new RequiredAttribute
            {
                ErrorMessage = RequiredErrorMessage ?? $"{Label ?? "Field"} is required."
            });
        }
        
        if (ValidationAttributes is not null)
        {
            allAttributes.AddRange(ValidationAttributes);
        }
        
        if (allAttributes.Any())
        {
            var validationResults = new List<ValidationResult>();
            
            bool isValid = Validator.TryValidateValue(
                propertyValue ?? null, 
                validationContext, 
                validationResults, 
                allAttributes);
            
            if (!isValid)
            {
                results.AddRange(validationResults);
            }
        }
        
        await Task.CompletedTask;
    }

    /// <summary>
    /// Shows only the results whose MemberNames contain this field's name, and only the first of
    /// those. A result with no member names is ignored.
    /// </summary>
    public async Task ToggleMessage(IReadOnlyCollection<ValidationResult> results)
    {
        if (_disposed) return;
        
        // An empty or null collection clears the error and the field's stored messages.
        if (results is null || !results.Any())
        {
            
            _validationErrorMessage = null;
            IsValid = true;
            
            if (EditContext is not null && _validationMessageStore is not null && FieldIdentifier.FieldName is not null)
            {
                _validationMessageStore.Clear(FieldIdentifier);
            }
        }
        else
        {
            // Сохраняем результаты в переменную класса для отображения
            var errors = results.Where(r => r.MemberNames?.Contains(FieldIdentifier.FieldName) == true).ToList();
            
            // Results that belong only to other fields leave this field valid.
            if (errors.Any())
            {
                _validationErrorMessage = errors.First().ErrorMessage;
                IsValid = false;
            }
            else
            {
                _validationErrorMessage = null;
                IsValid = true;
            }
        }
        
        // Уведомляем об изменении состояния
        await InvokeAsync(StateHasChanged);
    }
    #endregion
    
    #region - on - event - methods
    
    /// <summary> Пустое ли значение (null или пустая строка) </summary>
    private bool IsValueEmpty()
    {
        // Only null and blank strings count as empty. For example, 0 or an enum's default value
        // counts as filled in.
        if (Value.Value is null)
            return true;

        if (Value.Value is string str)
        {
            return string.IsNullOrWhiteSpace(str);
        }

        return false;
    }
    
    /// <summary>
    /// After writing the value, clears the shown error so the old message does not remain beside
    /// the new value.
    /// </summary>
    private async Task OnMainValueChanged(TType newValue)
    {
        if (_disposed) return;
        Value.Value = newValue;
        await ValueChanged.InvokeAsync(Value);
        ClearValidation();
    }
    
    /// <summary> Изменение значения из autocomplete (string) </summary>
    private async Task OnStringValueChanged(string newValue)
    {
        if (_disposed) return;
        // Sets the string form of the value that the autocomplete input edits.
        Value.StringValue = newValue;
        await ValueChanged.InvokeAsync(Value);
        ClearValidation();
    }

    /// <summary> Опция Use для клиентского значения </summary>
    private async Task UseClick(TType value)
    {
        // Copies the chosen client value into the main value.
        if (_disposed) return;
        Value.Value = value;
        await ValueChanged.InvokeAsync(Value);
        ClearValidation();
    }

    /// <summary> Очищаем сообщения валидации </summary>
    private void ClearValidation()
    {
        if (_disposed) return;
        _validationErrorMessage = null;
        IsValid = true;
        
        // NotifyFieldChanged raises OnFieldChanged, which this component handles by matching the
        // field name, so Validate runs again right after the clear.
        if (EditContext is not null && _validationMessageStore is not null && FieldIdentifier.FieldName is not null)
        {
            _validationMessageStore.Clear(FieldIdentifier);
            EditContext.NotifyFieldChanged(FieldIdentifier);
            EditContext.NotifyValidationStateChanged();
        }
        InvokeAsync(StateHasChanged);
    }

    /// <summary> Обработчик смены Locked для клиентского значения </summary>
    private async Task OnLockedChange(ClientDictValue<TType> clientValue, bool locked)
    {
        if (_disposed) return;
        // Locked is set in memory before the store call. The component re-renders only when the
        // store reports success, and the in-memory flag stays set either way.
        clientValue.Locked = locked;

        if (await DbStorage.SetClientValueLockAsync(DictItem.DictName, clientValue.ClientName, DictItem.Id,
                Value.PropertyName, locked))
        {
            await InvokeAsync(StateHasChanged);
        }
    }

    /// <summary> Запрос от компонента с автодополнением для получения item </summary>
    private async Task<QueryData<SelectedItem>> OnQueryAsync(VirtualizeQueryOption option)
    {
        // A missing query delegate or an empty search text returns an empty result without calling
        // the source.
        if (_disposed || Value.QueryAutoCompleteValuesAsync == null || string.IsNullOrEmpty(option.SearchText))
        {
            return new QueryData<SelectedItem>();
        }

        var (items, totalCount) = await Value.QueryAutoCompleteValuesAsync(
            option.SearchText, 
            option.StartIndex, 
            option.Count);

        // Item1 becomes the option value and Item2 its display text. IsFiltered and IsSorted tell
        // the component that the source has already filtered and sorted the items.
        return new QueryData<SelectedItem>()
        {
            Items = items.Select(x => new SelectedItem() { Value = x.Item1, Text = x.Item2 }).ToArray(),
            TotalCount = totalCount,
            IsFiltered = true,
            IsSorted = true
        };
    }
    #endregion
    
    /// <summary> Освобождение ресурсов и отписка от событий </summary>
    public void Dispose()
    {
        // Set first, so handlers that fire during teardown return early.
        _disposed = true;
        
        // Отписываемся от события при разрушении компонента, чтобы избежать утечек памяти
        if (_valueChangedHandler != null)
        {
            if (_subscribedValue != null) _subscribedValue.Changed -= _valueChangedHandler;
            _subscribedValue = null;
            _valueChangedHandler = null;
        }

        // Detaches from the last context subscribed in OnParametersSet.
        if (EditContext != null && _isSubscribed)
        {
            EditContext.OnFieldChanged -= OnFieldChanged;
            EditContext.OnValidationRequested -= OnValidationRequested;
            _isSubscribed = false;
        }

        // Очищаем ресурсы
        _validationResults.Clear();
        
        // Для подавления предупреждения о отсутствующем финализаторе (IDISP025)
        GC.SuppressFinalize(this);
    }
}
