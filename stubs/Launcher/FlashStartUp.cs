// Stand-in for the launcher: the account data it hands to the game at start (VIP level, source,
// phone binding, real name). It holds what it is given.
public class FlashStartUp
{
    static FlashStartUp s_Instance;
    public static FlashStartUp Instance { get { return s_Instance ?? (s_Instance = new FlashStartUp()); } }

    public int vip_level;
    public string source = "";
    public int bind_mobile;
    public int is_adult;
}
