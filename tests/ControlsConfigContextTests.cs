/*
 * Checks that the controls context writes the config indented while each binding stays compact on
 * one line, and that the result reads back to an equal config.
 */
using System.Text.Json;
using Foster.Framework;

namespace Celeste64;

public class ControlsConfigContextTests
{
    [Fact]
    public void WritesIndentedWithCompactBindingsAndReadsBack()
    {
        var config = new ControlsConfig
        {
            Actions =
            {
                ["Jump"] = [new() { Key = Keys.Space }, new() { Button = Buttons.A, OnlyFor = Gamepads.Xbox }],
                ["MoveX"] = [new() { Axis = Axes.LeftX, AxisDeadzone = 0.25f, AxisInverted = true }]
            }
        };

        var json = JsonSerializer.Serialize(config, ControlsConfigContext.Default.ControlsConfig);

        // Bindings are written raw, so array elements sit right after the opening bracket and only
        // the closing bracket is indented.
        Assert.Equal("""
            {
              "Actions": {
                "Jump": [{"Key":"Space"},{"Button":"A","OnlyFor":"Xbox"}
                ],
                "MoveX": [{"Axis":"LeftX","AxisDeadzone":0.25,"AxisInverted":true}
                ]
              }
            }
            """, json);
        Assert.Equivalent(config, JsonSerializer.Deserialize(json, ControlsConfigContext.Default.ControlsConfig), strict: true);
    }
}
