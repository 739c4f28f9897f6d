/*
 * Typed views over the rows of the game's table files. Each class names only the fields one
 * table's rows expose, and each property reads its value from the row's FlatBuffers table through
 * the FBRow helpers on every access, so no value is cached. FBProvider builds these rows from a
 * file and keys them by field 0. A field a row lacks reads as 0, 0f or null, and a missing vector
 * has length 0.
 */
namespace Shark
{
    // The rows that the game reads, with only the fields it reads; field 0 is the id (see FBRow).

    public class FB_CommonItem : FBRow
    {
        /// <summary>
        /// Id reads the same slot as RowId, which is the key FBProvider files the row under.
        /// </summary>
        public int Id => Int(0);
        public int UseParam => Int(1);
        public int UseLogicId => Int(2);
        public string Icon => Str(3);
    }

    public class FB_ShopItem : FBRow
    {
        /// <summary>
        /// Field numbers are schema positions, not the order of properties here: ItemID is field 1,
        /// and any fields the row has beyond it are simply never read.
        /// </summary>
        public int ItemID => Int(1);
    }

    /// <summary>
    /// Has no member of its own, so only RowId can be read from these rows, for lookups by id or
    /// counting rows.
    /// </summary>
    public class FB_ActivityBase : FBRow
    {
    }

    public class FB_ShopClass : FBRow
    {
    }

    public class FB_FunctionBase : FBRow
    {
        public int LockedTipsID => Int(1);
    }

    public class FB_SYHXianYuShengHuiBase : FBRow
    {
    }

    public class FB_SYHXianYuShengHuiAward : FBRow
    {
        public int ParmSec => Int(1);
        public int XianYuId => Int(2);
        public int LevelLimit => Int(3);
        public int AwardIdex => Int(4);
        /// <summary>
        /// Element j is read at the vector's start plus 4·j bytes, so j is meant to stay below
        /// ShowItemListLength. When the field is absent both read 0, and a loop up to the length
        /// runs no times.
        /// </summary>
        public int GetShowItemList(int j) => IntAt(5, j);
        public int ShowItemListLength => Len(5);
    }

    public class FB_SYHBonusByStage : FBRow
    {
        public int GetItemIDList(int j) => IntAt(1, j);
        public int ItemIDListLength => Len(1);
    }

    public class FB_EquipAttr : FBRow
    {
        public int StarCount => Int(1);
        public int Component => Int(2);
        public int ModelId => Int(3);
    }

    public class FB_FlashDaTingReward : FBRow
    {
        /// <summary>
        /// ID duplicates RowId for this table.
        /// </summary>
        public int ID => Int(0);
        public int Type => Int(1);
        public int Param => Int(2);
        public int GetRewardIDList(int j) => IntAt(3, j);
        /// <summary>
        /// Ids and counts sit in two separate vector fields, each with its own length.
        /// </summary>
        public int RewardIDListLength => Len(3);
        public int GetRewardCountList(int j) => IntAt(4, j);
        public int RewardCountListLength => Len(4);
    }

    public class FB_LuckyRollDailyMissions : FBRow
    {
        public int ID => Int(0);
        public int RewardItem => Int(1);
        public int RewardCount => Int(2);
        public int StrId => Int(3);
        public int LogicType => Int(4);
        public int TypeParam => Int(5);
        public int FunctionId => Int(6);
        public int UIInfoId => Int(7);
        public int Param => Int(8);
    }

    public class FB_ClientConfig : FBRow
    {
        public int Param => Int(1);
    }

    public class FB_CreatePlayer : FBRow
    {
        public int ID => Int(0);
        public int MenPai => Int(1);
        public int Sex => Int(2);
        public int CharModelID => Int(3);
        public int WeapenModelID => Int(4);
        public int BloodPossessedModelId => Int(5);
        public int ShowAniID => Int(6);
        public int LoginIdleAnimID => Int(7);
        /// <summary>
        /// The string is decoded from the buffer on every call, so each call builds a new string;
        /// an absent field gives null, not an empty string.
        /// </summary>
        public string CamBindPoint => Str(8);
        public string CamXueMaiBindPoint => Str(9);
        /// <summary>
        /// Floats are read as 4-byte values at the slot; an absent field gives 0f, a zero offset or
        /// rotation.
        /// </summary>
        public float CharRotateY => Float(10);
        public float CreateCameraOffsetX => Float(11);
        public float CreateCameraOffsetY => Float(12);
        public float CreateCameraOffsetZ => Float(13);
        public float CreateCameraRotateX => Float(14);
        public float CreateCameraRotateY => Float(15);
        public float CreateCameraRotateZ => Float(16);
        public float SelectFarCameraOffsetX => Float(17);
        public float SelectFarCameraOffsetY => Float(18);
        public float SelectFarCameraOffsetZ => Float(19);
        public float SelectFarCameraRotateX => Float(20);
        public float SelectFarCameraRotateY => Float(21);
        public float SelectFarCameraRotateZ => Float(22);
        public float SelectCloseCameraOffsetX => Float(23);
        public float SelectCloseCameraOffsetY => Float(24);
        public float SelectCloseCameraOffsetZ => Float(25);
        public float SelectCloseCameraRotateX => Float(26);
        public float SelectCloseCameraRotateY => Float(27);
        public float SelectCloseCameraRotateZ => Float(28);
        public float XueMaiCameraNearPosX => Float(29);
        public float XueMaiCameraNearPosY => Float(30);
        public float XueMaiCameraNearPosZ => Float(31);
        public float XueMaiCameraNearRotoX => Float(32);
        public float XueMaiCameraNearRotoY => Float(33);
        public float XueMaiCameraNearRotoZ => Float(34);
        public int BGMusic => Int(35);
        public int CameraBlurAnima => Int(36);
        public int BloodCameraBlurAnim => Int(37);
        /// <summary>
        /// Worked slot: field 38 sits at vtable offset 4 + 2·38 = 80; a row whose vtable is shorter
        /// than that reads 0 for it.
        /// </summary>
        public int CreateBloomColor => Int(38);
    }

    public class FB_ActivityShowBase : FBRow
    {
        public int GetEffectIDList(int j) => IntAt(1, j);
        public int EffectIDListLength => Len(1);
    }

    public class FB_BloodPossessedModel : FBRow
    {
        public int CharModelID => Int(1);
        public int AnimID => Int(2);
        public int EffectID => Int(3);
        public int EndEffectID => Int(4);
    }

    public class FB_PlayerSkinBase : FBRow
    {
        public int ModelID => Int(1);
    }

    public class FB_OccupationBase : FBRow
    {
        public int DefaultModel => Int(1);
        public int FemaleModel => Int(2);
        public int DefaultWeapon => Int(3);
    }

    public class FB_SYHFestivalCarnivalReward : FBRow
    {
        public int ShowItemId => Int(1);
        public int AwardCount => Int(2);
        public int MDId => Int(3);
        public int CountLimit => Int(4);
        public int DicId => Int(5);
        public int ActivityId => Int(6);
        public int LogicId => Int(7);
        public int FuntionOpenID => Int(8);
        public int UIID => Int(9);
    }

    public class FB_SYHFestivalCarnivalMission : FBRow
    {
        public int ID => Int(0);
        public int ScoreLimit => Int(1);
        public int ShowItemId => Int(2);
    }

    public class FB_StrDictionary : FBRow
    {
        /// <summary>
        /// Content is null when the row carries no text in field 1.
        /// </summary>
        public string Content => Str(1);
    }
}
