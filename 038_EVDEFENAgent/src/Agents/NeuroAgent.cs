using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using OpenAI.Chat;
using EVDEFEN.Agent.Data;
using EVDEFEN.Agent.Exceptions;
using EVDEFEN.Agent.Helpers;
using EVDEFEN.Agent.NeuroAgentResponses;
using EVDEFEN.Agent.Threads;
using BelbeRix;
using BelbeRix.Web;
using Serilog;

namespace EVDEFEN.Agent.Agents;

/// <summary>
/// Представляет обертку для агента нейронной сети, позволяющую создавать запросы к нейронной сети и получать ответы
/// </summary>
public abstract class NeuroAgent
{
    /// <summary>
    /// Контекстные переменные агента
    /// </summary>
    protected readonly List<(string Name, string Value)> _contextVariables;
    public abstract NeuroAgentType AgentType { get; }
    
    /// <summary>
    /// Максимальное количество токенов для одного запроса к нейросети 
    /// </summary>
    protected abstract int MaxTokens { get; }
        
    /// <summary>
    /// Наименование модели
    /// </summary>
    protected abstract string Model { get; }
        
    /// <summary>
    /// Температура (укажите 0 или пропустите этот параметр, чтобы использовать значение по умолчанию 1)
    /// </summary>
    protected abstract decimal Temperature { get; }
        
    /// <summary>
    /// Путь к папке с инструкциями для агента нейросети 
    /// </summary>
    protected abstract string InstructionPath { get; }

    /// <summary>
    /// Наименования файлов с системными инструкциями 
    /// </summary>
    protected abstract string[] SystemInstructionNames { get; }

    /// <summary>
    /// Получение ответа от нейросети
    /// </summary>
    /// <param name="message">Сообщение пользователя</param>
    /// <param name="chatMessages">Сообщения из истории</param>
    /// <param name="chatContext">Контекст взаимодействия</param>
    /// <param name="ct">Токен для закрытия задачи</param>
    /// <returns></returns>
    protected abstract Task<INeuroAgentResponse> RequestInternalAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string> chatContext, CancellationToken ct);

    /// <summary>
    /// A null list becomes an empty one, so code reading the context variables never has to check
    /// for null.
    /// </summary>
    protected NeuroAgent(List<(string Name, string Value)> contextVariables = null)
    {
        _contextVariables = contextVariables ?? [];
    }
        
    /// <summary>
    /// Контекстные переменные
    /// </summary>
    public IList<(string Name, string Value)> Context => _contextVariables;

    /// <summary>
    /// Разрешен ли параллельный запрос инструментов
    /// </summary>
    protected virtual bool AllowParallelToolCalls => true;

    /// <summary>
    /// Формирует системные инструкции описания ключевых переменных из контекста
    /// <param name="contextVariables">Контекст</param>
    /// <param name="chatContext">Локальные данные в процессе выполнения агента</param>
    /// <param name="ct">Токен закрытия запроса</param>
    /// </summary>
    protected virtual Task<List<NeuroAgentMessage>> GetSystemContextInstructionsAsync(List<(string Name, string Value)> contextVariables, Dictionary<string, string> chatContext, CancellationToken ct)
    {
        // By default no extra system messages are added; override this to describe context
        // variables to the model.
        return Task.FromResult(new List<NeuroAgentMessage>());
    }
        
    /// <summary>
    /// Получить ответ от нейронной сети
    /// </summary>
    public async Task<INeuroAgentResponse> RequestAsync(string message, Dictionary<string, string> chatContext, CancellationToken ct)
    {
        return await RequestAsync(message, null, chatContext, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Получить ответ от нейронной сети
    /// </summary>
    public async Task<INeuroAgentResponse> RequestAsync(string message, List<NeuroAgentMessage> chatMessages, Dictionary<string, string> chatContext, CancellationToken ct)
    {
        // Every failure inside the request, including cancellation, is logged and returned as an
        // error response instead of being thrown.
        try
        {
            return await RequestInternalAsync(message, chatMessages, chatContext, ct).ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            Log.ForContext(GetType()).Error(ex, $"{AgentType} agent request failed");
            // The message of the original exception is kept so the error response shows the root
            // cause.
            var error = Utils.GetOriginalExceptionMessage(ex);
            return new NeuroAgentErrorResponse(error, this.AgentType, this.Model);
        }
    }
        
    /// <summary>
    /// Получить системные сообщения
    /// <param name="chatContext">Локальные данные в процессе выполнения агента</param>
    /// <param name="ct">Токен закрытия запроса</param>
    /// </summary>
    protected async Task<List<NeuroAgentMessage>> GetSystemMessagesAsync(Dictionary<string, string> chatContext, CancellationToken ct)
    {
        var messages = new List<NeuroAgentMessage>();
        // Instructions keep the order of SystemInstructionNames, and an empty or missing
        // instruction is skipped.
        SystemInstructionNames.ForEach(instructionName =>
        {
            var instruction = InstructionHelper.Get(instructionName, InstructionPath);
            if (!string.IsNullOrEmpty(instruction))
                messages.Add(new NeuroAgentMessage(MessageRole.System, instruction));
        });

        // Заменяем контекстные переменные:
        foreach (var message in messages)
        {
            // Each "{{Name}}" placeholder is replaced by its value; with variables ("Client",
            // "Ann"), "Hello {{Client}}" becomes "Hello Ann". Placeholders without a matching
            // variable stay as they are.
            foreach (var contextVariable in _contextVariables)
            {
                message.Content.Value = message.Content.Value.ReplaceAll("{{" + contextVariable.Name + "}}", contextVariable.Value);
            }
        }
            
        // Context messages are added after the file instructions and are not passed through
        // placeholder replacement.
        var contextMessages = await GetSystemContextInstructionsAsync(_contextVariables, chatContext, ct).ConfigureAwait(false);
        messages.AddRange(contextMessages);
            
        return messages;
    }
        
    /// <summary>
    /// Препроцессинг сообщений взаимодействия
    /// <param name="chatHistory">Текущая история взаимодействия</param>
    /// <param name="contextVariables">Контекстные переменные</param>
    /// <param name="chatContext">Локальные данные в процессе выполнения агента</param>
    /// </summary>
    protected virtual List<NeuroAgentMessage> GetChatMessages(List<NeuroAgentMessage> chatHistory, List<(string Name, string Value)> contextVariables, Dictionary<string, string> chatContext)
    {
        // By default the history is passed on unchanged, and it may be null.
        return chatHistory;
    }

    /// <summary>
    /// Получить значение по имени контекстной переменной или Null
    /// </summary>
    protected string TryGetContextValue(string contextVariableName)
    {
        return TryGetContextValue(contextVariableName, _contextVariables);
    }

    /// <summary>
    /// Получить значение по имени контекстной переменной или Null
    /// </summary>
    protected static string TryGetContextValue(string contextVariableName, List<(string Name, string Value)> contextVariables)
    {
        return AgentHelper.TryGetContextValue(contextVariableName, contextVariables);
    }

    /// <summary>
    /// Получить значение контекстной переменной по имени контекстной переменной 
    /// </summary>
    protected string GetContextValue(string contextVariableName)
    {
        return GetContextValue(contextVariableName, _contextVariables);
    }
        
    /// <summary>
    /// Получить значение контекстной переменной по имени контекстной переменной 
    /// </summary>
    protected static string GetContextValue(string contextVariableName, List<(string Name, string Value)> contextVariables)
    {
        // Unlike TryGetContextValue, a missing variable here throws instead of returning null.
        var result = TryGetContextValue(contextVariableName, contextVariables);
        if (result == null)
            throw new Exception($"Context variable '{contextVariableName}' not found.");
        return result;
    }

    /// <summary>
    /// Получить контекстные переменные из JSON
    /// </summary>
    protected static List<(string Name, string Value)> GetContextVariables(BinaryData functionArguments)
    {
        var result = new List<(string Name, string Value)>();
        // Null arguments give an empty list and do not throw.
        if (functionArguments == null)
            return result;

        try
        {
            using var argumentsJson = JsonDocument.Parse(functionArguments);

            // A valid JSON value that is not an object, such as an array or a string, gives an
            // empty list and does not throw.
            if (argumentsJson.RootElement.ValueKind != JsonValueKind.Object)
                return result; // Не контекстные переменные

            // Nested values are kept as their raw JSON text, so {"a":{"b":1}} gives ("a",
            // "{\"b\":1}").
            foreach (var property in argumentsJson.RootElement.EnumerateObject())
                result.Add((property.Name, property.Value.ToString()));
        }
        catch (Exception ex)
        {
            // Parse errors are rethrown with the raw arguments so the bad payload shows up in the
            // log.
            throw new Exception($"Unable to parse arguments JSON: {functionArguments}", ex);
        }

        return result;
    }

    /// <summary>
    /// Получить объект структурированного ответа из JSON
    /// </summary>
    protected static T GetStructuredOutput<T>(string jsonOutput) where T : class, new()
    {
        var structuredOutput = TryGetStructuredOutput<T>(jsonOutput);
        // Blank input or JSON that cannot be converted ends up here as an exception.
        if (structuredOutput == null)
            throw new Exception($"Unable to parse the JSON answer: {jsonOutput}");
        return structuredOutput;
    }

    /// <summary>
    /// Попытаться получить объект структурированного ответа из JSON
    /// </summary>
    protected static T TryGetStructuredOutput<T>(string jsonOutput) where T : class, new()
    {
        if (string.IsNullOrWhiteSpace(jsonOutput))
            return null;
        
        // Removes a markdown code fence that models sometimes wrap around JSON output.
        jsonOutput = jsonOutput
            .EnsureNotStartsWith("```json")
            .EnsureNotEndsWith("```");

        return JsonHelper.JsonToObject<T>(jsonOutput);
    }

    /// <summary>
    /// Исправляет левые GUID в тексте
    /// </summary>
    private static string ReplaceInvalidGuids(string input)
    {
        const string guidPattern = @"\b[\da-zA-Z]{8}-[\da-zA-Z]{4}-[\da-zA-Z]{4}-[\da-zA-Z]{4}-[\da-zA-Z]{12}\b";

        return Regex.Replace(input, guidPattern, match =>
        {
            var value = match.Value;
            // The outer pattern also accepts the letters g to z, so this check keeps only
            // hexadecimal values. Any other match is replaced with a new random GUID.
            var isValidGuid = Regex.IsMatch(value, "^[0-9a-fA-F\\-]{36}$");
            return isValidGuid ? value : Guid.NewGuid().ToString();
        });
    }
}
