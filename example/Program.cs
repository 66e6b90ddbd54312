/*
 * Reads the file named by the second argument, deserializes it as the kind named by the first, and
 * prints it serialized again with the same type metadata. It exits with 1 on bad usage or
 * malformed JSON.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace Celeste64;

internal static class Program
{
    private static int Main(string[] args)
    {
        // A wrong argument count or an unrecognized kind leaves this null, which selects the usage
        // message.
        Func<string, string>? rewrite = args.Length != 2 ? null : args[0] switch
        {
            "binding" => json => Rewrite(json, ControlsConfigBindingContext.Default.Binding),
            "controls" => json => Rewrite(json, ControlsConfigContext.Default.ControlsConfig),
            "language" => json => Rewrite(json, LanguageContext.Default.Language),
            "levels" => json => Rewrite(json, LevelInfoListContext.Default.ListLevelInfo),
            "save" => json => Rewrite(json, SaveContext.Default.Save),
            _ => null
        };
        if (rewrite is null)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- binding|controls|language|levels|save FILE");
            return 1;
        }

        // Only JsonException maps to exit code 1; file read errors propagate.
        try
        {
            Console.WriteLine(rewrite(File.ReadAllText(args[1])));
            return 0;
        }
        catch (JsonException e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }

    private static string Rewrite<T>(string json, JsonTypeInfo<T> typeInfo)
        => JsonSerializer.Serialize(JsonSerializer.Deserialize(json, typeInfo)!, typeInfo);
}
