// Stand-in for the channel SDK's connector: it holds the events the game reports to the channel.
using System.Collections.Generic;

public static class ChanConnector
{
    /// <summary>Whether the game-server login was reported to the channel.</summary>
    public static bool bGameServerLoggedin { get; private set; }
    /// <summary>The events reported, oldest first.</summary>
    public static readonly List<string> Events = new List<string>();

    public static void GameServerLoggedin(string eventName)
    {
        bGameServerLoggedin = true;
        Events.Add(eventName);
    }
}
