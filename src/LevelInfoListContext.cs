using System.Text.Json;
using System.Text.Json.Serialization;


namespace Celeste64;

[JsonSerializable(typeof(List<LevelInfo>))]
[JsonSourceGenerationOptions(WriteIndented = true,AllowTrailingCommas = true)]
internal partial class LevelInfoListContext : JsonSerializerContext
{
}
