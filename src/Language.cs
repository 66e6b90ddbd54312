/*
 * Holds a language's ID and a map from string keys to text.
 */
namespace Celeste64;

public class Language
{
    public string ID { get; set; } = string.Empty;
    public Dictionary<string, string> Strings { get; set; } = [];
}
