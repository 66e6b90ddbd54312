/*
 * Describes one level by its ID, name and map identifier.
 */
namespace Celeste64;

public class LevelInfo
{
    public string ID { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Map { get; set; } = string.Empty;
}
