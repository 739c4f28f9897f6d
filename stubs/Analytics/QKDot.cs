// Stand-in for the analytics SDK: it holds the dots (named points of the player's path) recorded.
using System.Collections.Generic;

public class QKDot
{
    static QKDot s_Instance;
    public static QKDot Instance { get { return s_Instance ?? (s_Instance = new QKDot()); } }

    public readonly List<string> Dots = new List<string>();

    public void RecordDot(string dot) { Dots.Add(dot); }
}
