/// <summary>
/// Builds the dictionary of one cached entry from its key/value pairs: a string key, then its value.
/// c, d and e take 2, 3 and 4 pairs.
/// </summary>
static class StandardDictionaryGeneratorStub
{
    internal static IDictionary<string, object> c(params object[] keysAndValues) =>
        Enumerable.Range(0, keysAndValues.Length / 2).ToDictionary(i => (string)keysAndValues[2 * i], i => keysAndValues[2 * i + 1]);
    internal static IDictionary<string, object> d(params object[] keysAndValues) => c(keysAndValues);
    internal static IDictionary<string, object> e(params object[] keysAndValues) => c(keysAndValues);
}
