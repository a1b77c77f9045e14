public class InternalDataManager {

    public static InternalDataManager Instance { get; } = new InternalDataManager();

    public bool ShowCookie { get; set; }
}
