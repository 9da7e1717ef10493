// Unity engine stand-in: marks a private field that the editor sets.
namespace UnityEngine;

public class SerializeField : Attribute { }
