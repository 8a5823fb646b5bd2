/*
 * Builds tokens from the current UTC time to the second. Repeats within one second get a counter
 * suffix. A shared registry keeps one lock-guarded generator per prefix.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;

namespace MivoNix;

/// <summary>
/// Генератор токенов основанных на времени с разрешением до секунд с последующим порядковым числом
/// </summary>
internal class TimeTokenGenerator
{
    private long _lastGenerationSecond;
    private int _secondCounter;

    /// <summary>
    /// Генерация нового токен
    /// </summary>
    /// <returns>Токен в формате "yyyyMMdd-HHmmss-NN"</returns>
    public string Generate()
    {
        lock (this)
        {
            var now = DateTime.UtcNow;
            // This counts whole seconds since the DateTime epoch and is compared with the last
            // second used.
            var timeSecond = now.Ticks / TimeSpan.TicksPerSecond;

            // Only a strictly later second resets the counter, so a clock that steps back keeps
            // counting instead of repeating a token.
            if (timeSecond > _lastGenerationSecond)
            {
                _lastGenerationSecond = timeSecond;
                _secondCounter = 0;
            }
            else
            {
                _secondCounter++;
            }

            // The first call in a second gives "yyyyMMdd-HHmmss"; the next two calls in that
            // second add "-1" and "-2".
            return _secondCounter == 0 ? now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture) : $"{now:yyyyMMdd-HHmmss}-{_secondCounter}";
        }
    }
}

internal class TimeTokenGenerators
{
    public string Generate(string prefix)
    {
        // Each prefix has its own counter. GetOrAdd stores a single generator per prefix even when
        // callers race.
        var generator = _generators.GetOrAdd(prefix, _ => new TimeTokenGenerator());
        return prefix + generator.Generate();
    }
    public static TimeTokenGenerators Default { get; } = new TimeTokenGenerators();
    private readonly ConcurrentDictionary<string, TimeTokenGenerator> _generators = new ();
}
