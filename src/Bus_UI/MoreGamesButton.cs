/*
 * Opens the store's publisher search on click, falling back to the web store page if opening the
 * market link throws.
 */
using UnityEngine;

namespace Bus_UI
{
		public class MoreGamesButton : OverrideButton
		{
				protected override void ButtonClick (){
						base.ButtonClick ();
						try{
								Application.OpenURL ("market://search?q=pub:WelbeVel");
						}catch{
								Application.OpenURL ("https://play.google.com/store/apps/developer?id=WelbeVel");
						}
				}
		}
}
