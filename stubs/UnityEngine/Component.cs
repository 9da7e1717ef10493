// Unity engine stand-in: a part of a GameObject.
namespace UnityEngine;

public class Component
{
    public GameObject gameObject { get; internal set; }

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
