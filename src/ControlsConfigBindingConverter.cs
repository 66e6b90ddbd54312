/*
 * Delegates Binding reading and writing to the default binding context and ignores the caller's
 * options; writing emits a pre-serialized string raw, so bindings stay compact inside indented
 * output.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Celeste64;

public class ControlsConfigBindingConverter : JsonConverter<ControlsConfig.Binding>
{
    public override ControlsConfig.Binding? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        => JsonSerializer.Deserialize(ref reader, ControlsConfigBindingContext.Default.Binding);

    public override void Write(Utf8JsonWriter writer, ControlsConfig.Binding value, JsonSerializerOptions options)
        => writer.WriteRawValue(JsonSerializer.Serialize(value, ControlsConfigBindingContext.Default.Binding));
}
