// Stand-in for the input framework's enums: only the ones that the bindings name, with plain members.
namespace Foster.Framework;

public enum Keys
{
    Unknown = 0,
    A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
    Left, Right, Up, Down, Space, Enter, Escape
}

public enum MouseButtons
{
    Left, Middle, Right
}

public enum Buttons
{
    A, B, X, Y, Back, Start, LeftShoulder, RightShoulder, Up, Down, Left, Right
}

public enum Axes
{
    LeftX, LeftY, RightX, RightY, LeftTrigger, RightTrigger
}

public enum Gamepads
{
    Xbox, PlayStation, Nintendo
}
