/*
 * Converter that turns JSON values read as object into matching CLR values, and writes objects by
 * their runtime type.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TELRIREX.PBCAutomation.Application.Serialization;

// This converter can be used to round trip a Dictionary<string, object>.
// See https://learn.microsoft.com/dotnet/standard/serialization/system-text-json/deserialization#deserialize-a-dictionary-with-values-of-a-class-type
// and https://learn.microsoft.com/dotnet/standard/serialization/system-text-json/deserialization#deserialize-inferred-types-to-object-properties
public class ObjectToInferredTypesConverter : JsonConverter<object>
{
    /// <summary>
    /// Integers that fit a long become long and other numbers become double, so 42 gives a long and
    /// 4.5 a double. Strings that the reader accepts as a date-time become DateTime and other
    /// strings stay string. Objects and arrays become a cloned JsonElement that stays usable after
    /// the parsed document is gone.
    /// </summary>
    public override object? Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options) => reader.TokenType switch
    {
        JsonTokenType.True => true,
        JsonTokenType.False => false,
        JsonTokenType.Number when reader.TryGetInt64(out long l) => l,
        JsonTokenType.Number => reader.GetDouble(),
        JsonTokenType.String when reader.TryGetDateTime(out DateTime datetime) => datetime,
        JsonTokenType.String => reader.GetString()!,
        _ => JsonDocument.ParseValue(ref reader).RootElement.Clone()
    };

    public override void Write(Utf8JsonWriter writer, object objectToWrite, JsonSerializerOptions options)
        => JsonSerializer.Serialize(writer, objectToWrite, objectToWrite.GetType(), options);
}
