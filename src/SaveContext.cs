namespace Celeste64
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = true, AllowTrailingCommas = true, UseStringEnumConverter = true)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Celeste64.Save))]
    internal partial class SaveContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
