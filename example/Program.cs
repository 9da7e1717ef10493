// Does Unity's part: starts the scene, then turns typed lines into clicks and events.
using Bus_UI;
using UnityEngine;
using WelbeVel.Events;

EventSystem events = EventSystem.Instance;
events.AddListener<FacebookEvent>(e => Console.WriteLine("FacebookEvent"));
events.AddListener<RequestSwitchPopUpEvent>(e => Console.WriteLine($"RequestSwitchPopUpEvent {e.Popup} {e.Show}"));
events.AddListener<CameraZoomEvent>(e => Console.WriteLine("CameraZoomEvent " + e.Zoom));

GameObject moreGames = Scene.MakeButton<MoreGamesButton>(), rate = Scene.MakeButton<RateGameButton>();
var minimap = Scene.MakeMinimap();
LevelPack pack = Scene.MakePack();
Scene.Start(moreGames, rate, minimap.gameObject);
GameObject facebook = StartFacebook();

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', 2);
    switch (words[0])
    {
        case "facebook": Scene.Click(facebook); break;
        case "moregames": Scene.Click(moreGames); break;
        case "rate": Scene.Click(rate); break;
        case "restart": facebook = StartFacebook(); break;
        case "zoomin": Scene.Click(minimap.ZoomInButton.gameObject); break;
        case "zoomout": Scene.Click(minimap.ZoomOutButton.gameObject); break;
        case "zoom": events.Raise(new CameraZoomRequestEvent()); break;
        case "save": Console.WriteLine(pack.GetSaveData()); break;
        case "load": pack.SetSaveData(words.Length > 1 ? words[1] : ""); break;
    }
}

GameObject StartFacebook()
{
    GameObject button = Scene.MakeButton<FacebookButton>();
    Scene.Start(button);
    Console.WriteLine("FacebookButton " + (button.activeSelf ? "shown" : "hidden"));
    return button;
}
