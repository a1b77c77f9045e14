/// <summary>
/// Holds one shared ShowCookie flag on a single static instance.
/// </summary>
public class InternalDataManager {

    public static InternalDataManager Instance = new InternalDataManager();

    public bool ShowCookie;
}
