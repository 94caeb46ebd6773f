/// <summary>
/// Builds the dictionary of one cached entry from its key/value pairs: a string key, then its value.
/// </summary>
static class StandardDictionaryGeneratorStub
{
    internal static IDictionary<string, object> FromTwoPairs(params object[] keysAndValues) =>
        Enumerable.Range(0, keysAndValues.Length / 2).ToDictionary(i => (string)keysAndValues[2 * i], i => keysAndValues[2 * i + 1]);
    internal static IDictionary<string, object> FromThreePairs(params object[] keysAndValues) => FromTwoPairs(keysAndValues);
    internal static IDictionary<string, object> FromFourPairs(params object[] keysAndValues) => FromTwoPairs(keysAndValues);
}
