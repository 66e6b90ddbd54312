namespace Celeste64
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = true, PreferredObjectCreationHandling = global::System.Text.Json.Serialization.JsonObjectCreationHandling.Replace, AllowTrailingCommas = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Celeste64.Language))]
    internal partial class LanguageContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
