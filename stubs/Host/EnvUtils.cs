// Stand-in for the host program's build-environment checks: which build (channel flavour) runs.
// The host sets the flavour.
public static class EnvUtils
{
    /// <summary>Whether this is the MiroVio 360 channel build, which has no way back to the register window.</summary>
    public static bool MiroVio360 { get; set; }

    public static bool IsMiroVio360() { return MiroVio360; }
}
