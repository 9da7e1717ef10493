namespace Bus_UI
{
		public class RequestSwitchPopUpEvent
		{
				public readonly TypeOfPopup Popup;
				public readonly bool Show;

				public RequestSwitchPopUpEvent (TypeOfPopup popup, bool show)
				{
						Popup = popup;
						Show = show;
				}
		}
}
