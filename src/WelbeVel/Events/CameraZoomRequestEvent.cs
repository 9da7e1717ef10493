namespace WelbeVel.Events {
    public class CameraZoomRequestEvent {
    }
}
