/// <summary>
/// Creates one shared T lazily, on the first Instance read.
/// </summary>
public class Singleton<T> where T : class, new()
{
    static T s_Instance;
    public static T Instance { get { return s_Instance ?? (s_Instance = new T()); } }
}
