/*
 * Maps action names to lists of optional input bindings, each naming a key, mouse button, gamepad
 * button or axis, with axis tuning and gamepad filters.
 */
using Foster.Framework;

namespace Celeste64;

public class ControlsConfig
{
    public Dictionary<string, List<Binding>> Actions { get; set; } = [];

    public class Binding
    {
        public Keys? Key { get; set; }
        public MouseButtons? MouseButton { get; set; }
        public Buttons? Button { get; set; }
        public Axes? Axis { get; set; }
        public float AxisDeadzone { get; set; }
        public bool AxisInverted { get; set; }
        public Gamepads? OnlyFor { get; set; }
        public Gamepads? NotFor { get; set; }
    }
}
