/*
 * Tests the binding serialization context: the default instance omits unset members, writes enum
 * names, and reads names case-insensitively with trailing commas, while a context built from
 * caller options writes every member. Read and Write both use the default Binding metadata.
 */
using System.Text.Json;
using Foster.Framework;

namespace Celeste64;

public class ControlsConfigBindingContextTests
{
    /// <summary>
    /// Every member is set to a non-default value, so the round trip covers all eight.
    /// </summary>
    private static readonly ControlsConfig.Binding Full = new()
    {
        Key = Keys.Up,
        MouseButton = MouseButtons.Right,
        Button = Buttons.Start,
        Axis = Axes.LeftY,
        AxisDeadzone = 0.5f,
        AxisInverted = true,
        OnlyFor = Gamepads.Xbox,
        NotFor = Gamepads.Nintendo
    };

    private static string Write(ControlsConfig.Binding binding)
        => JsonSerializer.Serialize(binding, ControlsConfigBindingContext.Default.Binding);

    private static ControlsConfig.Binding Read(string json)
        => JsonSerializer.Deserialize(json, ControlsConfigBindingContext.Default.Binding)!;

    [Fact]
    public void DefaultWritesOnlySetMembersAndReadsThemBack()
    {
        // Null members, a zero deadzone and false inversion are all omitted.
        Assert.Equal("""{"Key":"Space"}""", Write(new() { Key = Keys.Space }));

        var json = Write(Full);
        Assert.Equal("""{"Key":"Up","MouseButton":"Right","Button":"Start","Axis":"LeftY","AxisDeadzone":0.5,"AxisInverted":true,"OnlyFor":"Xbox","NotFor":"Nintendo"}""", json);
        Assert.Equivalent(Full, Read(json), strict: true);
    }

    [Fact]
    public void DefaultWritesUnknownAndUnnamedKeys()
    {
        Assert.Equal("""{"Key":"Unknown"}""", Write(new() { Key = Keys.Unknown }));
        // An enum value with no name is written as its number.
        Assert.Equal("""{"Key":999}""", Write(new() { Key = (Keys)999 }));
    }

    [Fact]
    public void DefaultReadsTrailingCommaAndLowerCaseNames()
    {
        var binding = Read("""{"Key":"space","OnlyFor":"playstation",}""");
        Assert.Equal(Keys.Space, binding.Key);
        Assert.Equal(Gamepads.PlayStation, binding.OnlyFor);
    }

    [Fact]
    public void DefaultRejectsUnknownNameAndNaN()
    {
        Assert.Throws<JsonException>(() => Read("""{"Key":"Spacebar"}"""));
        // NaN fails on write because default number handling has no NaN literal.
        Assert.ThrowsAny<ArgumentException>(() => Write(new() { AxisDeadzone = float.NaN }));
    }

    [Fact]
    public void CallerOptionsGoThroughPropertyMetadata()
    {
        var context = new ControlsConfigBindingContext(new JsonSerializerOptions());

        // Every member appears, yet Key is still a name, so string enums come from the property
        // metadata and not from these options.
        Assert.Equal(
            """{"Key":"Space","MouseButton":null,"Button":null,"Axis":null,"AxisDeadzone":0,"AxisInverted":false,"OnlyFor":null,"NotFor":null}""",
            JsonSerializer.Serialize(new ControlsConfig.Binding { Key = Keys.Space }, context.Binding));
        // Types outside the context get null metadata.
        Assert.Null(context.GetTypeInfo(typeof(string)));
    }

    [Fact]
    public void CallerConverterTakesPrecedence()
    {
        var context = new ControlsConfigBindingContext(new JsonSerializerOptions { Converters = { new ControlsConfigBindingConverter() } });

        // The converter delegates to the default context, so the output is the compact form, not
        // the all-members one.
        Assert.Equal("""{"Key":"Space"}""", JsonSerializer.Serialize(new ControlsConfig.Binding { Key = Keys.Space }, context.Binding));
    }
}
