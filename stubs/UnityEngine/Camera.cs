// Unity engine stand-in: a camera that renders nothing.
namespace UnityEngine;

public class Camera : Component
{
    public float orthographicSize;
}
