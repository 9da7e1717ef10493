using Bus_UI;
using UnityEngine;
using WelbeVel.Events;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ButtonTests
{
    readonly StringWriter output = new();
    readonly List<object> heard = new();

    public ButtonTests()
    {
        Console.SetOut(output);
        EventSystem.Instance.AddListener<FacebookEvent>(heard.Add);
        EventSystem.Instance.AddListener<RequestSwitchPopUpEvent>(heard.Add);
    }

    static bool ClickedStillShown<T>() where T : Component, new()
    {
        GameObject button = Scene.MakeButton<T>();
        Scene.Start(button);
        Scene.Click(button);
        return button.activeSelf;
    }

    [Fact]
    public void FacebookOpensThePageOnceAndHidesForLaterStarts()
    {
        Singleton<SaveScore>.Instance.LikedOnFaceBook = false;
        Assert.False(ClickedStillShown<FacebookButton>());
        Assert.Equal("OpenURL https://www.facebook.com/WelbeVel", output.ToString().Trim());
        Assert.IsType<FacebookEvent>(Assert.Single(heard));
        Assert.True(Singleton<SaveScore>.Instance.LikedOnFaceBook);
        Assert.False(ClickedStillShown<FacebookButton>());
    }

    [Fact]
    public void MoreGamesOpensTheMarketSearch()
    {
        ClickedStillShown<MoreGamesButton>();
        Assert.Equal("OpenURL market://search?q=pub:WelbeVel", output.ToString().Trim());
    }

    [Fact]
    public void RateStopsRatingPromptsAndOpensTheGamePage()
    {
        Singleton<SaveScore>.Instance.AskForRating = true;
        ClickedStillShown<RateGameButton>();
        Assert.False(Singleton<SaveScore>.Instance.AskForRating);
        var popup = Assert.IsType<RequestSwitchPopUpEvent>(Assert.Single(heard));
        Assert.Equal((TypeOfPopup.RATE_GAME, true), (popup.Popup, popup.Show));
        Assert.StartsWith("OpenURL market://details?id=", output.ToString());
    }
}
