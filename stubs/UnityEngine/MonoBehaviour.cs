// Unity engine stand-in: the base of the game's scripts.
namespace UnityEngine;

public class MonoBehaviour : Component { }
