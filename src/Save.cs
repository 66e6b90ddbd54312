/*
 * Holds the chosen language and a duplicate-free set of completed levels.
 */
namespace Celeste64;

public class Save
{
    public string Language { get; set; } = string.Empty;
    public HashSet<string> CompletedLevels { get; set; } = [];
}
