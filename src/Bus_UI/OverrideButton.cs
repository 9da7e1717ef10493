using UnityEngine;
using UnityEngine.UI;

namespace Bus_UI
{
		public class OverrideButton : MonoBehaviour
		{
				void Awake ()
				{
						GetComponent<Button> ().onClick.AddListener (ButtonClick);
				}

				protected virtual void ButtonClick ()
				{
				}
		}
}
