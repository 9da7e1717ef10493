/*
 * On click, clears the saved flag for asking for a rating, raises a popup switch event for the
 * rate-game popup, then opens the game's store listing.
 */
using UnityEngine;

namespace Bus_UI
{
		public class RateGameButton : OverrideButton
		{
				protected override void ButtonClick (){
						base.ButtonClick ();
						Singleton<SaveScore>.Instance.AskForRating = false;
						WelbeVel.Events.EventSystem.Instance.Raise (new RequestSwitchPopUpEvent (TypeOfPopup.RATE_GAME, true));
						Application.OpenURL ("market://details?id=com.vg.citytaxisimulator2015");
				}
		}
}
