using WelbeVel.Events;
using WelbeVel.Minimap.Impl;

public class MinimapTests
{
    [Fact]
    public void ZoomStaysWithinLimitsAndOnlyAnEnabledMediatorAnswers()
    {
        List<float> zooms = new();
        EventSystem.Instance.AddListener<CameraZoomEvent>(e => zooms.Add(e.Zoom));
        MinimapMediator mediator = Scene.MakeMinimap();
        mediator.DEBUG = true;
        Scene.Start(mediator.gameObject);
        mediator.ZoomOutButton.onClick.Invoke();
        mediator.ZoomOutButton.onClick.Invoke();
        mediator.ZoomInButton.onClick.Invoke();
        Assert.Equal(80, mediator.Camera.orthographicSize);
        Assert.Equal(80, mediator.CurrentZoom);
        EventSystem.Instance.Raise(new CameraZoomRequestEvent());
        mediator.ZoomInButton.onClick.Invoke();
        mediator.ZoomInButton.onClick.Invoke();
        mediator.ZoomSteps = 1000;
        mediator.ZoomOutButton.onClick.Invoke();
        // disabled it answers nothing, enabled again it answers once
        mediator.gameObject.SetActive(false);
        mediator.ZoomInButton.onClick.Invoke();
        EventSystem.Instance.Raise(new CameraZoomRequestEvent());
        mediator.gameObject.SetActive(true);
        EventSystem.Instance.Raise(new CameraZoomRequestEvent());
        Assert.Equal(new float[] { 30, 80, 130, 80, 80, 30, 30, 500, 500 }, zooms);
    }
}
