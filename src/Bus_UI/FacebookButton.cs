/*
 * Hides itself if saved data already records a Facebook like. A click raises a Facebook event,
 * opens the page, marks the like and hides the button.
 */
using UnityEngine;

namespace Bus_UI
{
		public class FacebookButton : OverrideButton
		{
				public void Start ()
				{
						if (Singleton<SaveScore>.Instance.LikedOnFaceBook) {
								gameObject.SetActive (false);
						}
			
				}
		
				protected override void ButtonClick (){
						base.ButtonClick ();
						WelbeVel.Events.EventSystem.Instance.Raise (new WelbeVel.Events.FacebookEvent ());
						Application.OpenURL ("https://www.facebook.com/WelbeVel");
						// Start checks this same flag, so the button stays hidden when it starts
						// again.
						Singleton<SaveScore>.Instance.LikedOnFaceBook = true;
						gameObject.SetActive (false);
				}
		
		}
}
