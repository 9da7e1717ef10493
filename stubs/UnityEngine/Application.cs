// Unity engine stand-in: prints the URL that a device would open.
namespace UnityEngine;

public static class Application
{
    public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
}
