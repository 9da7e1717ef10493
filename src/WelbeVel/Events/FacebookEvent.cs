namespace WelbeVel.Events {
    public class FacebookEvent {
    }
}
