
/*
 * Loads a fixed list of configuration tables, one after another, and then raises a completion
 * callback. Each line reads a provider's shared Instance and asks GetFlatBufferPath to map a
 * relative table name to the string that LoadFromFile receives. It then hands that string to
 * LoadFromFile, so the loaded data stays on the provider singletons instead of being returned. The
 * Client-folder tables are all loaded before the Public-folder ones.
 * FBBinaryLoader.OnLoadFBTableFinish is a static callback on this same class, and it is invoked
 * only after the last LoadFromFile call returns. Code that needs several tables together can
 * therefore wait for that callback.
 */
using UnityEngine;

public sealed partial class FBBinaryLoader
{
    /// <summary>
    /// Takes no input and returns nothing. All 674 table names are string literals, so there is no
    /// null or empty argument to handle, and the method's whole effect is the state left on the
    /// provider instances plus the callback. The body has no yield, await or threading of its own,
    /// so each load call returns before the next one starts and the caller stays blocked until the
    /// list and the callback are done. Calling the method again repeats every LoadFromFile on the
    /// same instances and fires the callback a second time.
    /// </summary>
    public static void LoadFBDataFromFile2()
    {
        // In each of these statements C# evaluates the receiver first. Here
        // FB_AchievementJumpProvider.Instance is read, then GetFlatBufferPath runs on
        // "Client/AchievementJump.txt", and only then is LoadFromFile called with that result.
        // Reading Instance is a static member access, so the provider type's static
        // initialization, if it has any, has run by this point at the latest. The method ignores
        // whatever LoadFromFile returns, so only an exception can stop the sequence.
        FB_AchievementJumpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/AchievementJump.txt"));
        // The Client block runs from AchievementJump to YingYanItem, 130 tables in all, and every
        // one of them is loaded before the first Public table is touched. ActivityDaZhiGouShow
        // here and ActivityDaZhiGouReward in the Public block are different provider types read
        // from different files. Each needs its own line, and removing one does not change whether
        // the other is loaded.
        FB_ActivityDaZhiGouShowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ActivityDaZhiGouShow.txt"));
        // ActivityPrayShow is the third load of the run, while ActivityPray and ActivityPrayShop
        // in the Public block are the 145th and 146th. If a provider's LoadFromFile reads another
        // provider, the other one must sit earlier in this list, because nothing here reorders or
        // waits on dependencies. Line order is load order.
        FB_ActivityPrayShowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ActivityPrayShow.txt"));
        // The folder prefix is part of the literal itself, written with a forward slash. This
        // method never derives the folder from the provider's name, so moving a table between
        // Client and Public means editing this string and nothing else in this method.
        FB_ActivityTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ActivityType.txt"));
        // AllActivity is the fifth load, while the Public ActivityBase table is the 136th.
        // Anything that combines the two should run after the completion callback rather than from
        // inside either provider's load.
        FB_AllActivityProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/AllActivity.txt"));
        // Animation and AnimationCurve sit next to each other and load back to back, but they are
        // still two independent LoadFromFile calls on two distinct provider types. If the first
        // throws, the second is never reached.
        FB_AnimationProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/Animation.txt"));
        FB_AnimationCurveProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/AnimationCurve.txt"));
        // AreaCode loads eighth. If the seven calls before it have all returned, their providers
        // hold their data even when a later call throws, because this method never undoes or
        // resets a provider that has already loaded.
        FB_AreaCodeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/AreaCode.txt"));
        FB_AttributeLessProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/AttributeLess.txt"));
        FB_BottomRightMenuProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/BottomRightMenu.txt"));
        // Bullet is one of the Client tables with a single-word name. It follows the same pattern
        // as every other line: the stem after the folder repeats the provider's name between FB_
        // and Provider. A new table added to this method can be written the same way.
        FB_BulletProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/Bullet.txt"));
        FB_CameraEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CameraEffect.txt"));
        // CharAnim through CharXingHun are seven Client tables that load consecutively, from the
        // 13th to the 19th. CharXingHun is unrelated in this method to the Public XingHun tables
        // near the end of the list, which load more than 600 calls later.
        FB_CharAnimProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CharAnim.txt"));
        FB_CharAnimEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CharAnimEffect.txt"));
        // CharModel's path is built from the literal alone. GetFlatBufferPath receives the same
        // string on every run, so the result can vary only through whatever state
        // GetFlatBufferPath itself reads, not through any argument of this method.
        FB_CharModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CharModel.txt"));
        FB_CharMountProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CharMount.txt"));
        FB_CharSoulProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CharSoul.txt"));
        FB_CharWingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CharWing.txt"));
        FB_CharXingHunProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CharXingHun.txt"));
        // ChatExpression and ChatWordExpression are separate tables. The alphabetical placement
        // puts ChatRobotBase and ChatRobotContent between them, so they are not adjacent in load
        // order even though their names are similar.
        FB_ChatExpressionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ChatExpression.txt"));
        // ChatRobotBase and ChatRobotContent load as the 21st and 22nd tables. Robot and
        // RobotAppearance load later in this Client block, as the 86th and 87th, and the Public
        // RobotBase loads as the 476th. All five are distinct providers with their own files.
        FB_ChatRobotBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ChatRobotBase.txt"));
        FB_ChatRobotContentProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ChatRobotContent.txt"));
        FB_ChatWordExpressionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ChatWordExpression.txt"));
        FB_ClientStoryTableProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ClientStoryTable.txt"));
        FB_CloseUpShotProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CloseUpShot.txt"));
        FB_CombatPetSceneProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CombatPetScene.txt"));
        // CommonItemDataAboutSex and CommonItemParamTypeList are Client tables, the 27th and 28th
        // loads. The Public CommonItem table loads much later, as the 211th, so at the time these
        // two load, FB_CommonItemProvider has not yet been given its file by this method.
        FB_CommonItemDataAboutSexProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CommonItemDataAboutSex.txt"));
        FB_CommonItemParamTypeListProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CommonItemParamTypeList.txt"));
        FB_CopySceneLastShotProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CopySceneLastShot.txt"));
        // CSQXuanSNpc follows CopySceneLastShot. Compared without regard to case, "co" sorts
        // before "cs", which matches where it sits. The list is kept in name order, so a new table
        // can be placed by the same rule, though placement only matters for load order.
        FB_CSQXuanSNpcProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/CSQXuanSNpc.txt"));
        FB_DamageBoardTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/DamageBoardType.txt"));
        FB_DestinyBloodSkillDesProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/DestinyBloodSkillDes.txt"));
        // DestinyBloodSkillDes and DestinyObjParams are the Client-side Destiny tables. The Public
        // block later loads DestinyBase, DestinyBaseLevelUp, DestinyBloodBase and six more Destiny
        // tables as a contiguous run, from the 224th to the 232nd load.
        FB_DestinyObjParamsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/DestinyObjParams.txt"));
        FB_DymaticSceneEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/DymaticSceneEffect.txt"));
        // Effect and EffectPoint load as the 35th and 36th tables. If LoadFromFile for Effect
        // throws, EffectPoint and everything after it are skipped, and OnLoadFBTableFinish is not
        // invoked either.
        FB_EffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/Effect.txt"));
        FB_EffectPointProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/EffectPoint.txt"));
        FB_EquipStarEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/EquipStarEffect.txt"));
        FB_EquipTipsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/EquipTips.txt"));
        FB_FittingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/FittingBase.txt"));
        FB_FlyCutterUIProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/FlyCutterUI.txt"));
        // The literal fwqlist is entirely lower case and is passed exactly as written. This method
        // applies no case folding, so the string GetFlatBufferPath receives depends on that
        // spelling. Its place between FlyCutterUI and GetPathBase matches a comparison that
        // ignores case.
        FB_fwqlistProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/fwqlist.txt"));
        FB_GetPathBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/GetPathBase.txt"));
        FB_GetPathInfoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/GetPathInfo.txt"));
        // gonggao is another all-lower-case literal. It sits between GetPathInfo and GuideBase,
        // where it belongs once case is ignored ("ge" before "go" before "gu"). Renaming the file
        // means changing this string to the exact new spelling.
        FB_gonggaoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/gonggao.txt"));
        FB_GuideBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/GuideBase.txt"));
        FB_GuideTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/GuideType.txt"));
        // GuildFormationType is a Client table, the 47th load. The Public block has a separate
        // FB_GuildFormationTypeNewProvider reading GuildFormationTypeNew, which loads as the
        // 296th. The two are different types and files, so this method loads both.
        FB_GuildFormationTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/GuildFormationType.txt"));
        FB_HairModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/HairModel.txt"));
        // HuanJingObjParams is the only HuanJing table in the Client block. The Public block loads
        // eight HuanJing tables in a row, HuanJingBase through HuanJingType, from the 301st to the
        // 308th load.
        FB_HuanJingObjParamsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/HuanJingObjParams.txt"));
        FB_HuanLeXunBaoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/HuanLeXunBao.txt"));
        FB_HunJiangShanghenParamProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/HunJiangShanghenParam.txt"));
        // IapGiftUI is a Client table, the 52nd load. The Public IapGift, IapGift2, IapGiftReward
        // and IapGiftReward2 tables load as the 323rd to 326th. None of them shares a provider
        // type with this one.
        FB_IapGiftUIProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/IapGiftUI.txt"));
        FB_ItemButtonLogicProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ItemButtonLogic.txt"));
        // ItemCompoundTypeSetting and the Public ItemCompoundType are separate providers. This
        // Client table loads as the 54th and the Public one as the 329th, so ItemCompoundType is
        // not loaded by this method at the time this call runs.
        FB_ItemCompoundTypeSettingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ItemCompoundTypeSetting.txt"));
        FB_JiLingTreeBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/JiLingTreeBase.txt"));
        FB_JiYiCardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/JiYiCard.txt"));
        // The six KneadFace tables from here through KneadFaceOfTatto load back to back, from the
        // 57th to the 62nd. The Public block adds KneadFaceOClothing as the 362nd load, which is
        // nowhere near this group.
        FB_KneadFaceFakeObjMovePosProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/KneadFaceFakeObjMovePos.txt"));
        FB_KneadFaceOfEyeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/KneadFaceOfEye.txt"));
        FB_KneadFaceOfEyeBrowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/KneadFaceOfEyeBrow.txt"));
        FB_KneadFaceOfLipProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/KneadFaceOfLip.txt"));
        FB_KneadFaceOfPrefabProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/KneadFaceOfPrefab.txt"));
        FB_KneadFaceOfTattoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/KneadFaceOfTatto.txt"));
        FB_LingBaoTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/LingBaoType.txt"));
        // LocalNotification is loaded in sequence like the rest. Its LoadFromFile runs
        // synchronously on the same thread as every other entry, and this method does no more with
        // the table once the call returns.
        FB_LocalNotificationProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/LocalNotification.txt"));
        FB_MaiDianStarSoulModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/MaiDianStarSoulModel.txt"));
        FB_MergeRankShowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/MergeRankShow.txt"));
        // MissionDictionary is the only Client table starting with Mission. The Public block later
        // loads nineteen Mission tables as a single run, MissionBase through MissionUseItem.
        FB_MissionDictionaryProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/MissionDictionary.txt"));
        FB_MissionSceneEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/MissionSceneEffect.txt"));
        FB_MountBindPointProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/MountBindPoint.txt"));
        FB_NPCPaoPaoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/NPCPaoPao.txt"));
        FB_NPCSoundsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/NPCSounds.txt"));
        // OfflineCompetitionPlayerShowPostion is passed to GetFlatBufferPath exactly as spelled in
        // the literal. Because the provider name and the file stem are written separately on this
        // line, editing one of them does not change the other.
        FB_OfflineCompetitionPlayerShowPostionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/OfflineCompetitionPlayerShowPostion.txt"));
        FB_OperateResultTipsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/OperateResultTips.txt"));
        FB_OptionTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/OptionType.txt"));
        FB_PhotoEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/PhotoEffect.txt"));
        FB_PhotoTabEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/PhotoTabEffect.txt"));
        FB_PicturePuzzleProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/PicturePuzzle.txt"));
        // PlayerHeadInfoCfg loads as the 78th table. The Public PlayerLevelAttr and the four
        // PlayerSkin tables are unrelated provider types that load consecutively later on, from
        // the 448th to the 452nd.
        FB_PlayerHeadInfoCfgProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/PlayerHeadInfoCfg.txt"));
        FB_PlayMethodBroadcastProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/PlayMethodBroadcast.txt"));
        // Preload is loaded at its alphabetical position, the 80th, just like every other entry.
        // This method gives no table priority over another except through where its line sits.
        FB_PreloadProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/Preload.txt"));
        FB_PropertyIntroProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/PropertyIntro.txt"));
        // QQDaWanKa and QQDaWanKaPrivilege are Client tables, the 82nd and 83rd loads.
        // QQDaWanKaReward is a separate Public table, the 460th load. The three are read from
        // three different files.
        FB_QQDaWanKaProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/QQDaWanKa.txt"));
        FB_QQDaWanKaPrivilegeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/QQDaWanKaPrivilege.txt"));
        // RankType here is a Client table, while the Public block holds RankBase and RankBonus as
        // the 462nd and 463rd loads. This Client table is therefore loaded before either of those.
        FB_RankTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/RankType.txt"));
        FB_RealTimeShadowConfigProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/RealTimeShadowConfig.txt"));
        FB_RobotProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/Robot.txt"));
        FB_RobotAppearanceProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/RobotAppearance.txt"));
        FB_RoleNameProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/RoleName.txt"));
        // SceneCullingParam and SceneShaderParam are the Client scene tables. The Public block
        // later loads SceneClass, SceneGroupPoint, SceneMirror and SceneNpc consecutively, from
        // the 486th to the 489th.
        FB_SceneCullingParamProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/SceneCullingParam.txt"));
        FB_SceneShaderParamProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/SceneShaderParam.txt"));
        FB_SexDistinctionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/SexDistinction.txt"));
        FB_ShakeCameraProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ShakeCamera.txt"));
        FB_ShenWangYouLeChangProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ShenWangYouLeChang.txt"));
        FB_ShenWangZhanJiaCSChapterProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ShenWangZhanJiaCSChapter.txt"));
        FB_ShenYuRankBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ShenYuRankBase.txt"));
        // ShieldingSymbol and ShieldString load as the 96th and 97th tables. Their order comes
        // from name sorting ("Shielding" before "ShieldS" once case is ignored) rather than from
        // any rule in this method.
        FB_ShieldingSymbolProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ShieldingSymbol.txt"));
        FB_ShieldStringProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ShieldString.txt"));
        FB_ShopClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/ShopClass.txt"));
        FB_SkillCamAnimProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/SkillCamAnim.txt"));
        FB_SkillDemonstrationProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/SkillDemonstration.txt"));
        // Sounds here and NPCSounds earlier in the Client block are two distinct providers.
        // NPCSounds loads 30 calls before this one.
        FB_SoundsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/Sounds.txt"));
        FB_StarSoulPaoPaoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StarSoulPaoPao.txt"));
        FB_StarWishRewardShowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StarWishRewardShow.txt"));
        FB_StoryAnimationProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StoryAnimation.txt"));
        FB_StoryPlayerEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StoryPlayerEffect.txt"));
        // StrDictionary and StrLoading are Client tables. They load as the 106th and 110th, with
        // the three Strengthen tables between them because the names are sorted without regard to
        // case.
        FB_StrDictionaryProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StrDictionary.txt"));
        FB_StrengthenNeedEquipOrExpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StrengthenNeedEquipOrExp.txt"));
        FB_StrengthenNeedResourceProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StrengthenNeedResource.txt"));
        FB_StrengthenRateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StrengthenRate.txt"));
        FB_StrLoadingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/StrLoading.txt"));
        // SYHFestivalDic follows StrLoading because "st" sorts before "sy" once case is ignored.
        // The Public block has a long SYH run of its own, thirty tables from SYHBonusByStage to
        // SYHZaDanPingGuoNumReward.
        FB_SYHFestivalDicProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/SYHFestivalDic.txt"));
        FB_SYHZaDanPingGuoShowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/SYHZaDanPingGuoShow.txt"));
        // TaoZhuangModel is a Client table. The Public TaoZhuangAttr and TaoZhuangBase load as the
        // 593rd and 594th, both after this one.
        FB_TaoZhuangModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/TaoZhuangModel.txt"));
        FB_TeamPostionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/TeamPostion.txt"));
        FB_TipsEquipListProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/TipsEquipList.txt"));
        FB_TipsPreviewProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/TipsPreview.txt"));
        FB_TopLeftMenuProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/TopLeftMenu.txt"));
        FB_TopRightMenuProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/TopRightMenu.txt"));
        // UIInfo through UIText load as the 119th to 123rd tables. Suppose UIText throws: the 122
        // earlier loads keep their data, the remaining 7 Client tables and all 544 Public tables
        // are skipped, and OnLoadFBTableFinish is not invoked. That leaves 551 providers without
        // data from this run.
        FB_UIInfoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/UIInfo.txt"));
        FB_UIModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/UIModel.txt"));
        FB_UISpecialHideProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/UISpecialHide.txt"));
        FB_UISubPanelPathProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/UISubPanelPath.txt"));
        FB_UITextProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/UIText.txt"));
        // WarPetModel is a Client table, the 124th load. The Public block later loads sixteen
        // WarPet tables in a row, WarPetArrayEffect through WarPetTalent, and none of them shares
        // this provider type.
        FB_WarPetModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/WarPetModel.txt"));
        FB_WeaponAnimationProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/WeaponAnimation.txt"));
        FB_WeaponModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/WeaponModel.txt"));
        FB_WeekPlanProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/WeekPlan.txt"));
        // WingExtraModelPoint is a Client table. The Public WingBase and WingTransmog are separate
        // providers that load as the 637th and 638th.
        FB_WingExtraModelPointProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/WingExtraModelPoint.txt"));
        FB_WorldCupCountryProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/WorldCupCountry.txt"));
        // YingYanItem is the last Client table, the 130th load. Once this call returns, every
        // Client-folder table named here has been handed its path, and the Public block starts on
        // the next line.
        FB_YingYanItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Client/YingYanItem.txt"));
        // AchievementBase is the first Public table, the 131st load overall. AchievementJump was
        // the very first load, from the Client folder, and is a separate provider type.
        FB_AchievementBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AchievementBase.txt"));
        FB_AchievementClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AchievementClass.txt"));
        FB_AchievementSubClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AchievementSubClass.txt"));
        FB_ActivityAncientSealProessRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityAncientSealProessReward.txt"));
        FB_ActivityAncientSealSearchProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityAncientSealSearch.txt"));
        // ActivityBase loads as the 136th table. The Client AllActivity and ActivityType tables
        // loaded earlier, as the 5th and 4th, so their providers already hold their data when this
        // call runs.
        FB_ActivityBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityBase.txt"));
        FB_ActivityBonusProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityBonus.txt"));
        FB_ActivityChickenBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityChickenBase.txt"));
        FB_ActivityChickenGiftProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityChickenGift.txt"));
        FB_ActivityChickenMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityChickenMission.txt"));
        FB_ActivityChickenProessRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityChickenProessReward.txt"));
        FB_ActivityDaZhiGouRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityDaZhiGouReward.txt"));
        FB_ActivityObjectivesListProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityObjectivesList.txt"));
        FB_ActivityPointProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityPoint.txt"));
        FB_ActivityPrayProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityPray.txt"));
        FB_ActivityPrayShopProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityPrayShop.txt"));
        FB_ActivityQuestionBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityQuestionBase.txt"));
        FB_ActivityShowBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityShowBase.txt"));
        FB_ActivityShowLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActivityShowLevel.txt"));
        // ActWanGuConfig follows ActivityShowLevel. Compared without regard to case, "acti" sorts
        // before "actw", which matches the order here. The seven ActWanGu tables then load
        // consecutively, from the 150th to the 156th.
        FB_ActWanGuConfigProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActWanGuConfig.txt"));
        FB_ActWanGuMissionBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActWanGuMissionBase.txt"));
        FB_ActWanGuMissionClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActWanGuMissionClass.txt"));
        FB_ActWanGuMissionSubClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActWanGuMissionSubClass.txt"));
        FB_ActWanGuPropLevelBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActWanGuPropLevelBase.txt"));
        FB_ActWanGuPropLevelRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActWanGuPropLevelReward.txt"));
        FB_ActZhuTianBaoLunProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ActZhuTianBaoLun.txt"));
        FB_AdvancedBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AdvancedBase.txt"));
        FB_AncientSealShopItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AncientSealShopItem.txt"));
        FB_ArenaRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ArenaReward.txt"));
        FB_ArtifactBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ArtifactBase.txt"));
        FB_ArtifactBaseLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ArtifactBaseLevelUp.txt"));
        FB_ArtifactBaseLevelUpSpecialProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ArtifactBaseLevelUpSpecial.txt"));
        FB_AttrPowerBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AttrPowerBase.txt"));
        FB_AuctionClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AuctionClass.txt"));
        FB_AuctionItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AuctionItem.txt"));
        FB_AuctionTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AuctionType.txt"));
        FB_AutoBindBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/AutoBindBase.txt"));
        FB_BagTreasureProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BagTreasure.txt"));
        // baiwanjijie and baiwanjijie2 are lower-case literals passed through unchanged, and they
        // load as the 169th and 170th. Their place after BagTreasure and before
        // BattlefieldCampLevelBuff fits a comparison that ignores case ("bag" before "bai" before
        // "bat").
        FB_baiwanjijieProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/baiwanjijie.txt"));
        FB_baiwanjijie2Provider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/baiwanjijie2.txt"));
        FB_BattlefieldCampLevelBuffProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BattlefieldCampLevelBuff.txt"));
        FB_BattlefieldCampRewProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BattlefieldCampRew.txt"));
        FB_BattlefieldCollectionRewProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BattlefieldCollectionRew.txt"));
        FB_BattlefieldRankRewProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BattlefieldRankRew.txt"));
        FB_BenYuanItemBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BenYuanItemBase.txt"));
        FB_BenYuanItemLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BenYuanItemLevelUp.txt"));
        FB_BlackCardSignInRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BlackCardSignInReward.txt"));
        FB_BlackCardTickProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BlackCardTick.txt"));
        FB_BloodBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BloodBase.txt"));
        FB_BloodMixProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BloodMix.txt"));
        FB_BloodMixLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BloodMixLevel.txt"));
        FB_BloodPossessedProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BloodPossessed.txt"));
        FB_BloodPossessedModelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BloodPossessedModel.txt"));
        FB_BossGongChengRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BossGongChengReward.txt"));
        FB_BossInvestProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BossInvest.txt"));
        FB_BossInvestTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/BossInvestType.txt"));
        // The seven Card tables, CardBase through CardXunBaoShow, load as a block from the 187th
        // to the 193rd. The Client block has no Card table, so these providers receive their files
        // only in this part of the run.
        FB_CardBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CardBase.txt"));
        FB_CardFlopBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CardFlopBase.txt"));
        FB_CardJiBanActivateRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CardJiBanActivateReward.txt"));
        FB_CardRankRewardBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CardRankRewardBase.txt"));
        FB_CardShopProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CardShop.txt"));
        FB_CardXunBaoBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CardXunBaoBase.txt"));
        FB_CardXunBaoShowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CardXunBaoShow.txt"));
        // ChangeJob6ItemBase and the two ChangeJob8 tables come before ChangeJobBase because
        // digits sort before letters. Inserting, for example, a ChangeJob7 table by the same rule
        // would place it between them.
        FB_ChangeJob6ItemBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChangeJob6ItemBase.txt"));
        FB_ChangeJob8ComprehendUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChangeJob8ComprehendUp.txt"));
        FB_ChangeJob8MissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChangeJob8Mission.txt"));
        FB_ChangeJobBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChangeJobBase.txt"));
        FB_ChangeJobPhaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChangeJobPhase.txt"));
        FB_ChangeMenPaiConditionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChangeMenPaiCondition.txt"));
        FB_ChapterCardBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChapterCardBase.txt"));
        FB_ChapterCardLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChapterCardLevelUp.txt"));
        FB_CharmLoveRankRewardBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CharmLoveRankRewardBase.txt"));
        // ChatLimit is the only Public Chat table. It loads as the 203rd, well after the four Chat
        // tables in the Client block.
        FB_ChatLimitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChatLimit.txt"));
        FB_ChiJiBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChiJiBase.txt"));
        FB_ChiJiRewardBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChiJiRewardBase.txt"));
        FB_ChongJiGiftProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ChongJiGift.txt"));
        // ClientConfig is read from the Public folder even though its name starts with Client. The
        // folder comes only from the literal's prefix, so names say nothing in this method about
        // which folder is used.
        FB_ClientConfigProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ClientConfig.txt"));
        FB_CollectActivityProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CollectActivity.txt"));
        FB_CombatPetBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CombatPetBase.txt"));
        FB_CombatPetRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CombatPetReward.txt"));
        // CommonItem loads as the 211th table. The Client tables CommonItemDataAboutSex and
        // CommonItemParamTypeList have already been loaded by this point, because the whole Client
        // block runs first.
        FB_CommonItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CommonItem.txt"));
        FB_CoolDownTimeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CoolDownTime.txt"));
        FB_CopySceneLimitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CopySceneLimit.txt"));
        FB_CopySceneMoNengFeiXuProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CopySceneMoNengFeiXu.txt"));
        FB_CopySceneShopProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CopySceneShop.txt"));
        FB_CopySceneStageDicProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CopySceneStageDic.txt"));
        FB_CopySceneTowerProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CopySceneTower.txt"));
        FB_CopySceneTowerSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CopySceneTowerSkill.txt"));
        FB_CreatePlayerProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CreatePlayer.txt"));
        FB_CSEvalueRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CSEvalueReward.txt"));
        // CurrencyBase loads as the 221st table. Everything this method loads, this table
        // included, is fetched through a path built from a literal, so no value loaded by an
        // earlier provider can change which file is requested here.
        FB_CurrencyBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/CurrencyBase.txt"));
        FB_DailyRebateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DailyRebate.txt"));
        FB_DailyRechargeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DailyRecharge.txt"));
        FB_DestinyBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyBase.txt"));
        FB_DestinyBaseLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyBaseLevelUp.txt"));
        FB_DestinyBloodBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyBloodBase.txt"));
        FB_DestinyBloodItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyBloodItem.txt"));
        FB_DestinyBloodLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyBloodLevelUp.txt"));
        FB_DestinyCultureLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyCultureLevelUp.txt"));
        FB_DestinySkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinySkill.txt"));
        FB_DestinyTemperBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyTemperBase.txt"));
        FB_DestinyTemperRateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DestinyTemperRate.txt"));
        // The eight Diamond tables, DiamondAttribute through DiamondStrengthen, run back to back
        // from the 233rd to the 240th. The OldGodDiamond tables later in the list are separate
        // types and load as the 429th and 430th.
        FB_DiamondAttributeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondAttribute.txt"));
        FB_DiamondBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondBase.txt"));
        FB_DiamondCuiLianProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondCuiLian.txt"));
        FB_DiamondGongZhenProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondGongZhen.txt"));
        FB_DiamondGongZhenAllProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondGongZhenAll.txt"));
        FB_DiamondGongZhenEnumProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondGongZhenEnum.txt"));
        FB_DiamondSetProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondSet.txt"));
        FB_DiamondStrengthenProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/DiamondStrengthen.txt"));
        FB_EmotionBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EmotionBase.txt"));
        FB_EmotionClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EmotionClass.txt"));
        // EquipAttr opens the largest run of related names in the list: twenty-five Equip tables,
        // EquipAttr through EquipZhuHun, from the 243rd to the 267th. A failure anywhere in this
        // run stops the rest of it along with every later table.
        FB_EquipAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipAttr.txt"));
        FB_EquipAttrRateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipAttrRate.txt"));
        FB_EquipAttrValueProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipAttrValue.txt"));
        FB_EquipCompoundTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipCompoundType.txt"));
        FB_EquipCompoundTypeShenZhuangProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipCompoundTypeShenZhuang.txt"));
        FB_EquipExchangeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipExchange.txt"));
        FB_EquipExhibitionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipExhibition.txt"));
        FB_EquipExtraAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipExtraAttr.txt"));
        FB_EquipFavPointProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipFavPoint.txt"));
        FB_EquipFuLingAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipFuLingAttr.txt"));
        FB_EquipFuLingLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipFuLingLevelUp.txt"));
        FB_EquipFusionAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipFusionAttr.txt"));
        FB_EquipFusionBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipFusionBase.txt"));
        FB_EquipPartZhuHunProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipPartZhuHun.txt"));
        FB_EquipPartZhuHunBaoShiProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipPartZhuHunBaoShi.txt"));
        FB_EquipRandomAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipRandomAttr.txt"));
        FB_EquipRecastProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipRecast.txt"));
        FB_EquipSetStoneProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipSetStone.txt"));
        FB_EquipSetStoneGroupAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipSetStoneGroupAttr.txt"));
        FB_EquipSlotAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipSlotAttr.txt"));
        FB_EquipSlotResonanceProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipSlotResonance.txt"));
        FB_EquipSlotStrengthenProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipSlotStrengthen.txt"));
        FB_EquipSourceProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipSource.txt"));
        FB_EquipStrengthenProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipStrengthen.txt"));
        FB_EquipZhuHunProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EquipZhuHun.txt"));
        FB_EternalTreasureProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EternalTreasure.txt"));
        FB_EternalTreasureRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/EternalTreasureReward.txt"));
        // FakeObject is a Public table and loads as the 270th. The Client KneadFaceFakeObjMovePos
        // is a separate provider that loaded as the 57th.
        FB_FakeObjectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/FakeObject.txt"));
        FB_FindRewardBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/FindRewardBase.txt"));
        FB_FindRewardClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/FindRewardClass.txt"));
        FB_FlashDaTingRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/FlashDaTingReward.txt"));
        FB_FuLiDaTingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/FuLiDaTing.txt"));
        FB_FunctionBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/FunctionBase.txt"));
        FB_FunctionPrepareProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/FunctionPrepare.txt"));
        FB_GodWeaponBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GodWeaponBase.txt"));
        FB_GodWeaponLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GodWeaponLevel.txt"));
        FB_GodWordBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GodWordBase.txt"));
        FB_GodWordCharmProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GodWordCharm.txt"));
        FB_GoldCopyAwardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GoldCopyAward.txt"));
        FB_GoldenBadgeBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GoldenBadgeBase.txt"));
        FB_GoldenBadgeLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GoldenBadgeLevelUp.txt"));
        FB_GreetingCardRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GreetingCardReward.txt"));
        FB_GroupPointProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GroupPoint.txt"));
        FB_GrowUpBagProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GrowUpBag.txt"));
        FB_GuideCollectBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuideCollectBase.txt"));
        FB_GuideCollectBossTipsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuideCollectBossTips.txt"));
        FB_GuildActiveBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildActiveBase.txt"));
        // GuildBase is one of twelve Guild tables, GuildActiveBase through GuildWelfareBase,
        // loading from the 289th to the 300th. GuildFormationTypeNew in this run is distinct from
        // the Client GuildFormationType, so both providers are loaded.
        FB_GuildBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildBase.txt"));
        FB_GuildBlessBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildBlessBase.txt"));
        FB_GuildBossProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildBoss.txt"));
        FB_GuildFoodBoxProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildFoodBox.txt"));
        FB_GuildFormationBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildFormationBase.txt"));
        FB_GuildFormationLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildFormationLevel.txt"));
        FB_GuildFormationTypeNewProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildFormationTypeNew.txt"));
        FB_GuildPermissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildPermission.txt"));
        FB_GuildPresentProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildPresent.txt"));
        FB_GuildRedPacketProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildRedPacket.txt"));
        FB_GuildWelfareBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/GuildWelfareBase.txt"));
        FB_HuanJingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingBase.txt"));
        FB_HuanJingEquipProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingEquip.txt"));
        FB_HuanJingEquipSlotProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingEquipSlot.txt"));
        FB_HuanJingEquipStarProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingEquipStar.txt"));
        FB_HuanJingJiBanProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingJiBan.txt"));
        FB_HuanJingLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingLevel.txt"));
        FB_HuanJingSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingSkill.txt"));
        FB_HuanJingTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuanJingType.txt"));
        // HuLingBase follows the HuanJing run and precedes HunGeBase. Compared without regard to
        // case, "hua" sorts before "hul", which sorts before "hun", matching the order here.
        FB_HuLingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HuLingBase.txt"));
        FB_HunGeBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunGeBase.txt"));
        FB_HunJiangGongMingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangGongMing.txt"));
        FB_HunJiangItemBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangItemBase.txt"));
        FB_HunJiangItemLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangItemLevelUp.txt"));
        FB_HunJiangJiBanBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangJiBanBase.txt"));
        FB_HunJiangJiBanLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangJiBanLevelUp.txt"));
        FB_HunJiangJiBanSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangJiBanSkill.txt"));
        FB_HunJiangJuHunProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangJuHun.txt"));
        FB_HunJiangRongLianProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangRongLian.txt"));
        FB_HunJiangShangZhenProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangShangZhen.txt"));
        FB_HunJiangSkillBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangSkillBase.txt"));
        FB_HunJiangSkillValueProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangSkillValue.txt"));
        FB_HunJiangXunBaoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/HunJiangXunBao.txt"));
        FB_IapGiftProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/IapGift.txt"));
        FB_IapGift2Provider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/IapGift2.txt"));
        FB_IapGiftRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/IapGiftReward.txt"));
        FB_IapGiftReward2Provider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/IapGiftReward2.txt"));
        // Impact loads as the 327th table, between the IapGift tables and the ItemCompound tables.
        // Like every other entry, it is loaded exactly once per call of this method.
        FB_ImpactProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/Impact.txt"));
        FB_ItemCompoundBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ItemCompoundBase.txt"));
        FB_ItemCompoundTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ItemCompoundType.txt"));
        FB_ItemGiftBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ItemGiftBase.txt"));
        FB_ItemLocationProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ItemLocation.txt"));
        FB_ItemStepUpBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ItemStepUpBase.txt"));
        FB_JiBanAttrLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiBanAttrLevelUp.txt"));
        FB_JiBanBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiBanBase.txt"));
        FB_JieSoulStoneProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JieSoulStone.txt"));
        FB_JieYuanBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JieYuanBase.txt"));
        FB_JieYuanLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JieYuanLevelUp.txt"));
        FB_JieYuanSlotResonanceProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JieYuanSlotResonance.txt"));
        FB_JieYuanSuitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JieYuanSuit.txt"));
        FB_JieYuanSuitInfoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JieYuanSuitInfo.txt"));
        FB_JiLingAttrPercentLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingAttrPercentLevelUp.txt"));
        FB_JiLingDecomposeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingDecompose.txt"));
        FB_JiLingDestinyAddAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingDestinyAddAttr.txt"));
        FB_JiLingDestinyLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingDestinyLevelUp.txt"));
        FB_JiLingJingJieProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingJingJie.txt"));
        FB_JiLingMapBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingMapBase.txt"));
        FB_JiLingQiLingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingQiLingBase.txt"));
        FB_JiLingQiLingGongMingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingQiLingGongMing.txt"));
        FB_JiLingQiLingGongMingAddAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingQiLingGongMingAddAttr.txt"));
        FB_JiLingQiLingLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingQiLingLevelUp.txt"));
        FB_JiLingTransformationAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingTransformationAttr.txt"));
        FB_JiLingWuHunLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingWuHunLevelUp.txt"));
        FB_JiLingWuHunNingHunProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiLingWuHunNingHun.txt"));
        FB_JiYiBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JiYiBase.txt"));
        FB_JuBaoPenTreasureProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JuBaoPenTreasure.txt"));
        FB_JuHunAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JuHunAttr.txt"));
        // The literal JuhunBoxWeight uses a lower-case h, unlike its neighbours JuHunAttr and
        // JuHunLevelUp. It is passed exactly as written, and its place between them holds only
        // when case is ignored.
        FB_JuhunBoxWeightProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JuhunBoxWeight.txt"));
        FB_JuHunLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JuHunLevelUp.txt"));
        // The literal JuLingCSbase ends in a lower-case "base" and is handed to GetFlatBufferPath
        // as is. The provider type name uses the same spelling, FB_JuLingCSbaseProvider.
        FB_JuLingCSbaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/JuLingCSbase.txt"));
        FB_KaiFuPaiHangProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/KaiFuPaiHang.txt"));
        FB_KaiFuPaiHangTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/KaiFuPaiHangType.txt"));
        FB_KneadFaceOClothingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/KneadFaceOClothing.txt"));
        FB_LadderProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/Ladder.txt"));
        FB_LadderHonorProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LadderHonor.txt"));
        FB_LadderMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LadderMission.txt"));
        FB_LevelCompensateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LevelCompensate.txt"));
        // LevelExp loads as the 367th table, inside a run of nine Level tables from
        // LevelCompensate to LevelSealCopyScene. No Client table starts with Level.
        FB_LevelExpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LevelExp.txt"));
        FB_LevelSealAddExpRateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LevelSealAddExpRate.txt"));
        FB_LevelSealAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LevelSealAttr.txt"));
        FB_LevelSealBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LevelSealBase.txt"));
        FB_LevelSealCopySceneProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LevelSealCopyScene.txt"));
        FB_LimitActivityBroadcastProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LimitActivityBroadcast.txt"));
        // The three LingBao tables load here, as the 373rd to 375th. The Client LingBaoType loaded
        // as the 63rd, so that provider already holds its data when these run.
        FB_LingBaoBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingBaoBase.txt"));
        FB_LingBaoLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingBaoLevelUp.txt"));
        FB_LingBaoQiLingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingBaoQiLing.txt"));
        FB_LingGangBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingGangBase.txt"));
        FB_LingGangLingWuLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingGangLingWuLevelUp.txt"));
        FB_LingGangSkillBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingGangSkillBase.txt"));
        FB_LingGangSkillLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingGangSkillLevelUp.txt"));
        FB_LingGangStepBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingGangStepBase.txt"));
        FB_LingGangXuLingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LingGangXuLing.txt"));
        FB_LotteryMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LotteryMission.txt"));
        FB_LuckyRollDailyMissionsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LuckyRollDailyMissions.txt"));
        FB_LuckyRollMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/LuckyRollMission.txt"));
        FB_MaiDianPartProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MaiDianPart.txt"));
        FB_MaiDianSuitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MaiDianSuit.txt"));
        FB_MarryActivityMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryActivityMission.txt"));
        FB_MarryActivityMissionRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryActivityMissionReward.txt"));
        FB_MarryBaseInfoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryBaseInfo.txt"));
        FB_MarryGiftInfoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryGiftInfo.txt"));
        FB_MarrySceneInfoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarrySceneInfo.txt"));
        FB_MarryShopItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryShopItem.txt"));
        FB_MarryShowItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryShowItem.txt"));
        FB_MarryTitleBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryTitleBase.txt"));
        FB_MarryWuNvBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryWuNvBase.txt"));
        FB_MarryXinWuBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MarryXinWuBase.txt"));
        FB_MergeRankRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MergeRankReward.txt"));
        FB_MergeRechargeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MergeRecharge.txt"));
        FB_MergeTouZiProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MergeTouZi.txt"));
        FB_MergeTouZiTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MergeTouZiType.txt"));
        FB_MingGeBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MingGeBase.txt"));
        FB_MiniMapProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MiniMap.txt"));
        // MissionBase opens the nineteen-table Mission run, which ends at MissionUseItem, covering
        // the 403rd to 421st loads. The Client MissionDictionary and MissionSceneEffect tables
        // loaded earlier, as the 67th and 68th.
        FB_MissionBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionBase.txt"));
        FB_MissionBonusProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionBonus.txt"));
        FB_MissionCollectItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionCollectItem.txt"));
        FB_MissionCopySceneProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionCopyScene.txt"));
        FB_MissionEnterAreaProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionEnterArea.txt"));
        FB_MissionFailedBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionFailedBase.txt"));
        FB_MissionFailedConditionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionFailedCondition.txt"));
        FB_MissionGuideProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionGuide.txt"));
        FB_MissionKillMonsterProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionKillMonster.txt"));
        FB_MissionLimitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionLimit.txt"));
        FB_MissionLootItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionLootItem.txt"));
        FB_MissionPuzzleProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionPuzzle.txt"));
        FB_MissionRoundProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionRound.txt"));
        FB_MissionRoundBonusProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionRoundBonus.txt"));
        FB_MissionRoundCommitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionRoundCommit.txt"));
        FB_MissionRoundConfigProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionRoundConfig.txt"));
        FB_MissionRoundLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionRoundLevel.txt"));
        FB_MissionSectionRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionSectionReward.txt"));
        FB_MissionUseItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MissionUseItem.txt"));
        FB_MondayLuckDrawBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MondayLuckDrawBase.txt"));
        FB_MondayLuckDrawItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MondayLuckDrawItem.txt"));
        FB_MondayLuckDrawMissionsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MondayLuckDrawMissions.txt"));
        FB_MopUpBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/MopUpBase.txt"));
        FB_NpcDialogProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/NpcDialog.txt"));
        FB_OccupationBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OccupationBase.txt"));
        FB_OfflineRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OfflineReward.txt"));
        FB_OldGodDiamondBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OldGodDiamondBase.txt"));
        FB_OldGodDiamondLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OldGodDiamondLevelUp.txt"));
        FB_OldGodItemBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OldGodItemBase.txt"));
        FB_OldGodItemLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OldGodItemLevelUp.txt"));
        FB_OldGodSuitAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OldGodSuitAttr.txt"));
        FB_OldGodSuitBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OldGodSuitBase.txt"));
        FB_OldGodUnitBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OldGodUnitBase.txt"));
        FB_OperationActivityGiftProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OperationActivityGift.txt"));
        FB_OperationActivityListProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OperationActivityList.txt"));
        FB_OppoRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/OppoReward.txt"));
        FB_PackageUnlockProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PackageUnlock.txt"));
        // ParamCollectionPublic is one of the Public tables, loaded as the 440th. Its name repeats
        // the folder word, but the folder still comes only from the "Public/" prefix in the
        // literal.
        FB_ParamCollectionPublicProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ParamCollectionPublic.txt"));
        FB_PassiveSkillBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PassiveSkillBase.txt"));
        FB_PeiShiCompoundBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PeiShiCompoundBase.txt"));
        FB_PeiShiCompoundTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PeiShiCompoundType.txt"));
        FB_PetBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PetBase.txt"));
        FB_PetBattleSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PetBattleSkill.txt"));
        FB_PetMountProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PetMount.txt"));
        FB_PetSoulStoneProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PetSoulStone.txt"));
        FB_PlayerLevelAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PlayerLevelAttr.txt"));
        FB_PlayerSkinBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PlayerSkinBase.txt"));
        FB_PlayerSkinColorProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PlayerSkinColor.txt"));
        FB_PlayerSkinLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PlayerSkinLevelUp.txt"));
        FB_PlayerSkinPartProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PlayerSkinPart.txt"));
        FB_PoseBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PoseBase.txt"));
        FB_ProgressBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ProgressBase.txt"));
        FB_PugongCutProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PugongCut.txt"));
        FB_PurchaseAndRestitutProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/PurchaseAndRestitut.txt"));
        FB_QianKunDuoBaoBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/QianKunDuoBaoBase.txt"));
        FB_QianKunDuoBaoGetIntegralProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/QianKunDuoBaoGetIntegral.txt"));
        FB_QQDaTingRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/QQDaTingReward.txt"));
        FB_QQDaWanKaRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/QQDaWanKaReward.txt"));
        FB_QuickChangeEquipProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/QuickChangeEquip.txt"));
        FB_RankBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RankBase.txt"));
        FB_RankBonusProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RankBonus.txt"));
        FB_RealmPracticeBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RealmPracticeBase.txt"));
        FB_RealmPracticeLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RealmPracticeLevelUp.txt"));
        FB_RebateRuleProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RebateRule.txt"));
        FB_RechargeAndConsumeBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RechargeAndConsumeBase.txt"));
        FB_RechargeGiftProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RechargeGift.txt"));
        FB_RechargeNewProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RechargeNew.txt"));
        FB_RelationProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/Relation.txt"));
        FB_RevivePriceProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RevivePrice.txt"));
        FB_RewardSurveyProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RewardSurvey.txt"));
        FB_RewardSurveyConfigProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RewardSurveyConfig.txt"));
        // RMB and RMBAttribute follow RewardSurveyConfig because "re" sorts before "rm" once case
        // is ignored. The RMB literal is entirely upper case and is passed unchanged.
        FB_RMBProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RMB.txt"));
        FB_RMBAttributeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RMBAttribute.txt"));
        FB_RobotBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RobotBase.txt"));
        FB_RoleBaseAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RoleBaseAttr.txt"));
        FB_RongYaoCollectionAwakeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RongYaoCollectionAwake.txt"));
        FB_RongYaoCollectionUpdateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RongYaoCollectionUpdate.txt"));
        FB_RongYaoSuitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RongYaoSuit.txt"));
        FB_RuneAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RuneAttr.txt"));
        FB_RuneBoxWeightProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RuneBoxWeight.txt"));
        FB_RuneJieExpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RuneJieExp.txt"));
        FB_RuneLevelExpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RuneLevelExp.txt"));
        FB_RunesTreasureBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/RunesTreasureBase.txt"));
        // The four Scene tables here load consecutively, from the 486th to the 489th. The Client
        // SceneCullingParam and SceneShaderParam loaded as the 89th and 90th.
        FB_SceneClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SceneClass.txt"));
        FB_SceneGroupPointProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SceneGroupPoint.txt"));
        FB_SceneMirrorProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SceneMirror.txt"));
        FB_SceneNpcProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SceneNpc.txt"));
        FB_ServerLevelExpExtraProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ServerLevelExpExtra.txt"));
        FB_SevenStartBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SevenStartBase.txt"));
        FB_SevenStartBaseLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SevenStartBaseLevelUp.txt"));
        FB_ShengLingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShengLingBase.txt"));
        FB_ShengLingCopySceneProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShengLingCopyScene.txt"));
        FB_ShengLingCopySceneLimitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShengLingCopySceneLimit.txt"));
        FB_ShengLingCopySceneTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShengLingCopySceneType.txt"));
        FB_ShengLingLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShengLingLevelUp.txt"));
        FB_ShengLingSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShengLingSkill.txt"));
        FB_ShenMoJiangYuBuyTimesCostProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenMoJiangYuBuyTimesCost.txt"));
        FB_ShenQiRenZhuClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenQiRenZhuClass.txt"));
        FB_ShenQiRenZhuTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenQiRenZhuType.txt"));
        FB_ShenShiBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenShiBase.txt"));
        FB_ShenShiMaxLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenShiMaxLevel.txt"));
        FB_ShenShouBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenShouBase.txt"));
        FB_ShenShouEquipBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenShouEquipBase.txt"));
        FB_ShenShouEquipLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenShouEquipLevelUp.txt"));
        FB_ShenShouSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenShouSkill.txt"));
        FB_ShenWangLiLianProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangLiLian.txt"));
        FB_ShenWangZhanJiaBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaBase.txt"));
        FB_ShenWangZhanJiaCsBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaCsBase.txt"));
        FB_ShenWangZhanJiaCsRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaCsReward.txt"));
        FB_ShenWangZhanJiaCsShopProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaCsShop.txt"));
        FB_ShenWangZhanJiaEquipProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaEquip.txt"));
        FB_ShenWangZhanJiaLegendAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaLegendAttr.txt"));
        FB_ShenWangZhanJiaMakeLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaMakeLevelUp.txt"));
        FB_ShenWangZhanJiaPaintingMissProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaPaintingMiss.txt"));
        FB_ShenWangZhanJiaPaintingPayProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaPaintingPay.txt"));
        FB_ShenWangZhanJiaPaintingRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaPaintingReward.txt"));
        FB_ShenWangZhanJiaPracticeLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenWangZhanJiaPracticeLevelUp.txt"));
        FB_ShenYuFengHaoBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenYuFengHaoBase.txt"));
        FB_ShenYuPointAdditionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenYuPointAddition.txt"));
        FB_ShenZhiJingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenZhiJingBase.txt"));
        FB_ShenZhiJingItemLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenZhiJingItemLevelUp.txt"));
        FB_ShenZhuangLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShenZhuangLevelUp.txt"));
        FB_ShiLianBossProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShiLianBoss.txt"));
        FB_ShopItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShopItem.txt"));
        FB_ShopTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShopType.txt"));
        FB_ShouHuangXiLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShouHuangXiLevelUp.txt"));
        FB_ShouHuangXiSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShouHuangXiSkill.txt"));
        FB_ShouHuBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ShouHuBase.txt"));
        FB_SignInRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SignInReward.txt"));
        FB_SignTotalRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SignTotalReward.txt"));
        FB_SkillAddValueProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillAddValue.txt"));
        // SkillBase loads as the 534th table, after SkillAddValue and before SkillCalculate. If
        // SkillAddValue's LoadFromFile throws, SkillBase and every later table are skipped.
        FB_SkillBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillBase.txt"));
        FB_SkillCalculateProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillCalculate.txt"));
        FB_SkillDelayProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillDelay.txt"));
        FB_SkillExProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillEx.txt"));
        FB_SkillLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillLevel.txt"));
        FB_SkillListProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillList.txt"));
        FB_SkillSkinBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SkillSkinBase.txt"));
        FB_SoulPowerBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SoulPowerBase.txt"));
        FB_SoulPowerDecomposeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SoulPowerDecompose.txt"));
        FB_SoulPowerJieUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SoulPowerJieUp.txt"));
        FB_SoulPowerLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SoulPowerLevelUp.txt"));
        FB_SpokesmanRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SpokesmanReward.txt"));
        FB_StarAttributeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarAttribute.txt"));
        FB_StarCraftFightProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarCraftFight.txt"));
        FB_StarCraftMapProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarCraftMap.txt"));
        FB_StarCraftSetProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarCraftSet.txt"));
        FB_StarCraftTicketProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarCraftTicket.txt"));
        FB_StarmapBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarmapBase.txt"));
        FB_StarmapRandomProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarmapRandom.txt"));
        FB_StarmapSectionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarmapSection.txt"));
        FB_StarSoulLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarSoulLevel.txt"));
        FB_StarSoulSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarSoulSkill.txt"));
        FB_StarSoulUnitBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarSoulUnitBase.txt"));
        FB_StarSoulUnitLevelProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarSoulUnitLevel.txt"));
        FB_StarWishItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StarWishItem.txt"));
        FB_StrengthenBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StrengthenBase.txt"));
        FB_StrengthenSubClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/StrengthenSubClass.txt"));
        // SYHBonusByStage starts the thirty-table SYH run, which ends at SYHZaDanPingGuoNumReward,
        // the 590th load. The Client SYHFestivalDic and SYHZaDanPingGuoShow tables are separate
        // providers that loaded within the first 130.
        FB_SYHBonusByStageProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHBonusByStage.txt"));
        FB_SYHCangBaoHuiAwardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHCangBaoHuiAward.txt"));
        FB_SYHCangBaoMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHCangBaoMission.txt"));
        FB_SYHFestivalActivityListProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHFestivalActivityList.txt"));
        FB_SYHFestivalCarnivalMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHFestivalCarnivalMission.txt"));
        FB_SYHFestivalCarnivalRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHFestivalCarnivalReward.txt"));
        FB_SYHFestivalMonsterProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHFestivalMonster.txt"));
        FB_SYHJianBaoGeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJianBaoGe.txt"));
        FB_SYHJingXiXianGouBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJingXiXianGouBase.txt"));
        FB_SYHJuBaoFuDaiBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJuBaoFuDaiBase.txt"));
        FB_SYHJuBaoFuDaiItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJuBaoFuDaiItem.txt"));
        FB_SYHJuBaoFuDaiRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJuBaoFuDaiReward.txt"));
        FB_SYHJuBaoPenProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJuBaoPen.txt"));
        FB_SYHJuBaoPenPrizeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJuBaoPenPrize.txt"));
        FB_SYHJuBaoPenRankingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJuBaoPenRanking.txt"));
        FB_SYHJuBaoPenRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHJuBaoPenReward.txt"));
        FB_SYHNiuDanJiProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHNiuDanJi.txt"));
        FB_SYHQiYuanBaoGeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHQiYuanBaoGe.txt"));
        FB_SYHRechargeAndConsumeRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHRechargeAndConsumeReward.txt"));
        FB_SYHTianXingBaoGeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHTianXingBaoGe.txt"));
        FB_SYHXianShiBoxProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHXianShiBox.txt"));
        FB_SYHXianShiQiangGouProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHXianShiQiangGou.txt"));
        FB_SYHXianYuMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHXianYuMission.txt"));
        FB_SYHXianYuQmlhProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHXianYuQmlh.txt"));
        FB_SYHXianYuShengHuiAwardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHXianYuShengHuiAward.txt"));
        FB_SYHXianYuShengHuiBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHXianYuShengHuiBase.txt"));
        FB_SYHYuanBaoInvestProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHYuanBaoInvest.txt"));
        FB_SYHYuanBaoInvestTypeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHYuanBaoInvestType.txt"));
        FB_SYHZaDanPingGuoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHZaDanPingGuo.txt"));
        FB_SYHZaDanPingGuoNumRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/SYHZaDanPingGuoNumReward.txt"));
        FB_TaiGuRelicBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TaiGuRelicBase.txt"));
        FB_TaiGuRelicShopItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TaiGuRelicShopItem.txt"));
        FB_TaoZhuangAttrProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TaoZhuangAttr.txt"));
        FB_TaoZhuangBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TaoZhuangBase.txt"));
        FB_TeamPlatformProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TeamPlatform.txt"));
        FB_TeamShipProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TeamShip.txt"));
        // teQuanEnum and teQuanGain begin with a lower-case letter and sit after TeamShip.
        // Compared without regard to case, "team" sorts before "teq", which matches. Both literals
        // are passed exactly as written.
        FB_teQuanEnumProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/teQuanEnum.txt"));
        FB_teQuanGainProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/teQuanGain.txt"));
        FB_TheInheritProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TheInherit.txt"));
        FB_TianCiHongFuBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TianCiHongFuBase.txt"));
        FB_TianCiHongFuRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TianCiHongFuReward.txt"));
        FB_TianDaoShengYuanProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TianDaoShengYuan.txt"));
        FB_TianDaoShengYuanRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TianDaoShengYuanReward.txt"));
        FB_TianFuBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TianFuBase.txt"));
        FB_TianJiBaoGeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TianJiBaoGe.txt"));
        FB_TiKuanJiAwardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TiKuanJiAward.txt"));
        FB_TimeLimitBagProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TimeLimitBag.txt"));
        FB_TimingBoxProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TimingBox.txt"));
        FB_TitleBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TitleBase.txt"));
        FB_TitleClassProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TitleClass.txt"));
        FB_TreasureProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/Treasure.txt"));
        FB_TreasureHuntMissionsProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TreasureHuntMissions.txt"));
        FB_TreasureHuntShopItemProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TreasureHuntShopItem.txt"));
        FB_TreasureShowProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/TreasureShow.txt"));
        // Vehicle loads as the 615th table. The seven VIP tables follow it, with VipDayGift,
        // VipEnjoyGift and VipHaoLi placed before VIPInvestReward, VIPLimit and VIPPower.
        FB_VehicleProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/Vehicle.txt"));
        FB_VipDayGiftProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/VipDayGift.txt"));
        FB_VipEnjoyGiftProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/VipEnjoyGift.txt"));
        FB_VipHaoLiProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/VipHaoLi.txt"));
        // VIPInvestReward comes after VipHaoLi: compared without regard to case, "viph" sorts
        // before "vipi". Upper-case VIP and mixed-case Vip are separate name stems, and each
        // literal must match its own file's spelling.
        FB_VIPInvestRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/VIPInvestReward.txt"));
        FB_VIPLimitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/VIPLimit.txt"));
        FB_VIPPowerProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/VIPPower.txt"));
        FB_WarPetArrayEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetArrayEffect.txt"));
        FB_WarPetArrayTechniqueLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetArrayTechniqueLevelUp.txt"));
        // Suppose WarPetBase, the 624th load, throws. The 623 earlier providers keep their data,
        // the remaining 50 tables through ZhuangBeiXunBao are never loaded, and
        // OnLoadFBTableFinish is skipped, so listeners waiting on it are not notified for this
        // run.
        FB_WarPetBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetBase.txt"));
        FB_WarPetCompoundProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetCompound.txt"));
        FB_WarPetEquipProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetEquip.txt"));
        FB_WarPetEquipLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetEquipLevelUp.txt"));
        FB_WarPetEquipStarLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetEquipStarLevelUp.txt"));
        FB_WarPetItemDecomposeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetItemDecompose.txt"));
        FB_WarPetLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetLevelUp.txt"));
        FB_WarPetRandomStarProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetRandomStar.txt"));
        FB_WarPetSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetSkill.txt"));
        FB_WarPetSkillLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetSkillLevelUp.txt"));
        FB_WarPetSkillLimitProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetSkillLimit.txt"));
        FB_WarPetStarProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetStar.txt"));
        FB_WarPetTalentProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WarPetTalent.txt"));
        FB_WingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WingBase.txt"));
        FB_WingTransmogProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WingTransmog.txt"));
        FB_WishBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WishBase.txt"));
        FB_WitCompeteProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WitCompete.txt"));
        // WorldBoss and WorldBossLike load as the 641st and 642nd tables. They are separate
        // provider types, so a fault in WorldBossLike does not undo WorldBoss, which has already
        // returned.
        FB_WorldBossProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WorldBoss.txt"));
        FB_WorldBossLikeProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WorldBossLike.txt"));
        FB_WuXingYuanLiProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/WuXingYuanLi.txt"));
        FB_XianYuZhiYiBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XianYuZhiYiBase.txt"));
        FB_XianYuZhiYiChapterBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XianYuZhiYiChapterBase.txt"));
        FB_XianYuZhiYiLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XianYuZhiYiLevelUp.txt"));
        FB_XianYuZhiYiUnlockLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XianYuZhiYiUnlockLevelUp.txt"));
        // XingHunItemBase begins the eight XingHun tables, from the 648th to the 655th load. The
        // Client CharXingHun table is a separate provider that loaded as the 19th.
        FB_XingHunItemBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunItemBase.txt"));
        FB_XingHunLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunLevelUp.txt"));
        FB_XingHunTeZhiLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunTeZhiLevelUp.txt"));
        FB_XingHunTeZhiPassiveSkillProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunTeZhiPassiveSkill.txt"));
        FB_XingHunUnitBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunUnitBase.txt"));
        FB_XingHunZhuanJingBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunZhuanJingBase.txt"));
        FB_XingHunZhuanJingEffectProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunZhuanJingEffect.txt"));
        FB_XingHunZhuanJingLevelUpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingHunZhuanJingLevelUp.txt"));
        FB_XingYunBlessingProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYunBlessing.txt"));
        FB_XingYunExtractBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYunExtractBase.txt"));
        FB_XingYunGuideEventProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYunGuideEvent.txt"));
        FB_XingYunMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYunMission.txt"));
        FB_XingYuPaiHangProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYuPaiHang.txt"));
        FB_XingYuPingFenProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYuPingFen.txt"));
        FB_XingYuRewardProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYuReward.txt"));
        FB_XingYuTicketBonusProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYuTicketBonus.txt"));
        FB_XingYuTicketMissionProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XingYuTicketMission.txt"));
        FB_XueShiBaoKuProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/XueShiBaoKu.txt"));
        // YingYanBase loads as the 666th table. The Client YingYanItem loaded as the 130th, so
        // that provider has been loaded for over 500 calls by the time this one runs.
        FB_YingYanBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/YingYanBase.txt"));
        FB_YuanShenBaseProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/YuanShenBase.txt"));
        FB_YuanShenShowExpProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/YuanShenShowExp.txt"));
        FB_YueKaProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/YueKa.txt"));
        FB_YunGouProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/YunGou.txt"));
        FB_ZhanLingLibaoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ZhanLingLibao.txt"));
        FB_ZheKouShangDianProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ZheKouShangDian.txt"));
        FB_ZhongShenDianProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ZhongShenDian.txt"));
        // ZhuangBeiXunBao is the last table in the list, the 674th load. Once this call returns,
        // every LoadFromFile in the method has completed without throwing, which is the only path
        // that reaches the callback below.
        FB_ZhuangBeiXunBaoProvider.Instance.LoadFromFile(FBBinaryLoader.GetFlatBufferPath("Public/ZhuangBeiXunBao.txt"));
        // The check matters because invoking a null delegate throws NullReferenceException. With
        // no subscriber, the method still loads every table and simply ends without notifying
        // anyone.
        if (FBBinaryLoader.OnLoadFBTableFinish != null)
        {
            // The callback runs with no arguments on the same thread, after all 674 loads. If it
            // holds several handlers, they run in subscription order, and one that throws stops
            // the ones after it. The exception then leaves this method even though every table has
            // already been loaded.
            FBBinaryLoader.OnLoadFBTableFinish();
        }
    }
}
