/// <summary>The loading window shown while a scene loads.</summary>
public class LoadingWindow : ComponentBase
{
    /// <summary>Whether the next loading window is the first one after the select-role screen.</summary>
    public static bool IsFirst { get; set; }
}
