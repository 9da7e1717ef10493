namespace Bus_UI
{
		public enum TypeOfPopup
		{
				RATE_GAME
		}
}
