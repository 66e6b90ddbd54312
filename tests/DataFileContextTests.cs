/*
 * Checks reading and round-tripping for the language, level list and save contexts.
 */
using System.Text.Json;

namespace Celeste64;

public class DataFileContextTests
{
    [Fact]
    public void LanguageReadsWithTrailingComma()
    {
        // Trailing commas in both the nested map and the outer object must be accepted.
        var language = JsonSerializer.Deserialize("""{"ID":"en","Strings":{"Jump":"Jump!",},}""", LanguageContext.Default.Language)!;

        Assert.Equal("en", language.ID);
        Assert.Equal(new Dictionary<string, string> { ["Jump"] = "Jump!" }, language.Strings);
    }

    [Fact]
    public void LevelListRoundTrips()
    {
        List<LevelInfo> levels = [new() { ID = "1", Name = "First", Map = "map1" }, new() { ID = "2", Name = "Second", Map = "map2" }];

        var json = JsonSerializer.Serialize(levels, LevelInfoListContext.Default.ListLevelInfo);

        // Strict equivalence compares every level's ID, Name and Map after the round trip.
        Assert.Equivalent(levels, JsonSerializer.Deserialize(json, LevelInfoListContext.Default.ListLevelInfo), strict: true);
    }

    [Fact]
    public void SaveRoundTrips()
    {
        var save = new Save { Language = "en", CompletedLevels = ["1", "2"] };

        var json = JsonSerializer.Serialize(save, SaveContext.Default.Save);

        // Strict equivalence also needs Language to match and the set to hold the same two levels.
        Assert.Equivalent(save, JsonSerializer.Deserialize(json, SaveContext.Default.Save), strict: true);
    }
}
