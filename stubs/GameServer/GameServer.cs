// Stand-in for the game server: keeps every message the client sends it, in order,
// and counts the times the client closes its connection. It is not
// rebuilt and makes no replies.
using System.Collections.Generic;

namespace GameServerStandIn
{
    public static class GameServer
    {
        public static readonly List<object> Received = new List<object>();

        public static void Receive(object message) { Received.Add(message); }

        /// <summary>How many times a client closed its connection.</summary>
        public static int Disconnects;

        public static void Disconnect() { Disconnects++; }
    }
}
