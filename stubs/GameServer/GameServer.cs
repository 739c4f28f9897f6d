// Stand-in for the game server: keeps every message the client sends it, in order. It is not
// rebuilt and makes no replies.
using System.Collections.Generic;

namespace GameServerStandIn
{
    public static class GameServer
    {
        public static readonly List<object> Received = new List<object>();

        public static void Receive(object message) { Received.Add(message); }
    }
}
