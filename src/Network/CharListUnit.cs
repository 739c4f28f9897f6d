using System.Collections.Generic;

namespace Shark
{
    /// <summary>One character of the account, as the server's character list gives it.</summary>
    public class CharListUnit
    {
        public long CharGuid { get; set; }
        public string CharName { get; set; }
        public int CharLvl { get; set; }
        public int CharMenPai { get; set; }
        /// <summary>1 man, 2 woman.</summary>
        public int CharSex { get; set; }
        /// <summary>End of the ban, in server milliseconds; in the past when not banned.</summary>
        public long BanTime { get; set; }
        /// <summary>Realm level; above 0 once the character has ascended.</summary>
        public int YuanShenLevel { get; set; }
        public long CharCombatPower { get; set; }
        /// <summary>Chosen skins (PlayerSkinBase ids); -1 when none.</summary>
        public int AvatarHair { get; set; } = -1;
        public int AvatarCloth { get; set; } = -1;
        public int AvatarWeapon { get; set; } = -1;
        /// <summary>The ActivityShowBase row of the character's activity look.</summary>
        public int ActivityAvatarId { get; set; }
        public List<SMDEquipItem> Equip { get; set; } = new List<SMDEquipItem>();
    }

    /// <summary>An item the character wears.</summary>
    public class SMDEquipItem
    {
        public int ItemId { get; set; }
    }
}
