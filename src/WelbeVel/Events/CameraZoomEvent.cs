namespace WelbeVel.Events {
    public class CameraZoomEvent {
        public readonly float Zoom;

        public CameraZoomEvent(float zoom) {
            Zoom = zoom;
        }
    }
}
