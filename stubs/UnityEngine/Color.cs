// Unity engine stand-in: a colour, never drawn.
namespace UnityEngine;

public struct Color { }
