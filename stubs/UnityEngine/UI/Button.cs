// Unity engine stand-in: a button, clicked by calling onClick.Invoke().
namespace UnityEngine.UI;

public class Button : MonoBehaviour
{
    /// <summary>
    /// Readonly in this stub, while in Unity onClick is a settable property.
    /// </summary>
    public readonly ButtonClickedEvent onClick = new();

    public class ButtonClickedEvent
    {
        readonly List<Action> calls = new();

        public void AddListener(Action call) => calls.Add(call);

        public void RemoveListener(Action call) => calls.RemoveAll(call.Equals);

        public void Invoke() => calls.ToList().ForEach(call => call());
    }
}
