using GameServerStandIn;

namespace Shark
{
    /// <summary>The client's connection to the game server.</summary>
    public class NetworkSystem : Singleton<NetworkSystem>
    {
        public void SendMessage(CGMessage message) { GameServer.Receive(message); }

        /// <summary>Asks the server to enter the game with the character.</summary>
        public void SelectRole(string charName, long charGuid, int charLvl)
        {
            SendMessage(new CG_SelectRole { CharName = charName, CharGuid = charGuid, CharLvl = charLvl });
        }

        /// <summary>Closes the connection, ending the session, as before logging in again.</summary>
        public void Reset() { GameServer.Disconnect(); }
    }

    /// <summary>A message from the client to the game server.</summary>
    public abstract class CGMessage { }

    public class CG_FlashDaTingReward_Ask : CGMessage
    {
        public int Id { get; set; }
    }

    public class CG_TimeLimitActivity_Ask : CGMessage
    {
        public int TimeLimitActivityId { get; set; }
        public int ReqType { get; set; }
        public int SelectIndex { get; set; }
        public int BuyNum { get; set; }
    }

    public class CG_GetGuildBossData : CGMessage { }

    public class CG_ExpPotion_Ask : CGMessage
    {
        /// <summary>0 buy, 1 use.</summary>
        public int Type { get; set; }
        public long ItemGuid { get; set; }
    }

    public class CG_SelectRole : CGMessage
    {
        public string CharName { get; set; }
        public long CharGuid { get; set; }
        public int CharLvl { get; set; }
    }
}
