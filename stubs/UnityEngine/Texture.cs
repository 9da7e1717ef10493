// Unity engine stand-in: a picture, never drawn.
namespace UnityEngine;

public class Texture { }
