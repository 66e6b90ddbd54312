using System.Text.Json.Serialization;

namespace Celeste64
{
    [JsonSourceGenerationOptions(
        WriteIndented = true,
        UseStringEnumConverter = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
        AllowTrailingCommas = true,
        Converters = new[] { typeof(ControlsConfigBindingConverter) })]
    [JsonSerializable(typeof(ControlsConfig))]
    internal partial class ControlsConfigContext : JsonSerializerContext
    {
    }
}
