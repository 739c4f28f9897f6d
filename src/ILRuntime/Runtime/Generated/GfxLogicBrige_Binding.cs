/*
 * Lets interpreted ILRuntime script code reach members of the host class GfxLogicBrige through
 * direct stubs instead of reflection on each call. Register looks up property accessors, methods
 * and public fields on that type and gives the AppDomain a static stub for each one, so a script
 * call to one of those members runs its stub. Each method stub reads the target instance and any
 * argument from the interpreter's StackObject slots, calls the real member, and writes any result
 * back into the lowest slot the call used. Each field is registered with four helpers: an
 * object-based getter and setter, and CopyToStack and AssignFromStack routines that move the value
 * between the field and a stack slot. The stubs only take effect once Register has run on the
 * AppDomain that executes the scripts.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Other;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GfxLogicBrige_Binding
    {
        /// <summary>
        /// Takes the AppDomain that will run the scripts. The locals method, field and args are
        /// reused for every lookup, so each block must assign args before it calls GetMethod. Each
        /// block pairs one reflected member with the stub whose numeric suffix matches its place in
        /// this list; fields restart their numbering at 0.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on GfxLogicBrige itself, so a member
            // moved into a base class would no longer be found. Public leaves out private and
            // internal members. Instance and Static together let one set of flags find both static
            // accessors like get_Instance and instance ones like get_DeviceSN.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // Every lookup below targets this one type. GetMethod with a Type[] must match the
            // whole parameter list exactly, and it returns null when no member has that name and
            // signature.
            Type type = typeof(global::GfxLogicBrige);
            // An empty type array selects the parameterless overload, which is the shape every
            // property getter has.
            args = new Type[]{};
            method = type.GetMethod("get_Instance", flag, null, args, null);
            // After this call, interpreted code that reads GfxLogicBrige.Instance runs
            // get_Instance_0 instead of invoking the accessor through reflection.
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
            args = new Type[]{};
            method = type.GetMethod("get_DeviceSN", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DeviceSN_1);
            args = new Type[]{};
            method = type.GetMethod("get_Idfa", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Idfa_2);
            // A setter accessor takes the property type as its only parameter, so args must name
            // that type exactly. If the property type changes in GfxLogicBrige, this array has to
            // change with it, or the lookup stops matching.
            args = new Type[]{typeof(global::CameraEffectManager)};
            method = type.GetMethod("set_CameraEffectManager", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_CameraEffectManager_3);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetIsDynamicBone", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsDynamicBone_4);
            args = new Type[]{};
            method = type.GetMethod("get_GfxEventManager", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GfxEventManager_5);
            args = new Type[]{};
            method = type.GetMethod("GetHotfixTypes", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHotfixTypes_6);
            args = new Type[]{};
            // The name string is matched exactly as written, spelling included, so it must stay
            // identical to the declared method name.
            method = type.GetMethod("ResetAppDomin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ResetAppDomin_7);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("ShowTipsForScriptMain", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ShowTipsForScriptMain_8);
            args = new Type[]{};
            method = type.GetMethod("IsTiShenFu", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsTiShenFu_9);
            args = new Type[]{};
            method = type.GetMethod("get_GameVersion", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GameVersion_10);
            args = new Type[]{};
            method = type.GetMethod("IsAutoGongGao", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsAutoGongGao_11);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_ServerName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ServerName_12);
            args = new Type[]{};
            method = type.GetMethod("get_ABManager", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ABManager_13);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetIsInSky", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsInSky_14);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_SceneSpecialEffectState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_SceneSpecialEffectState_15);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_SceneSpecialModelAndEffectState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_SceneSpecialModelAndEffectState_16);
            args = new Type[]{typeof(UnityEngine.GameObject)};
            method = type.GetMethod("set_GoMainPlayer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_GoMainPlayer_17);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_OutOfAutoOnMainMissionLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_OutOfAutoOnMainMissionLevel_18);
            args = new Type[]{};
            method = type.GetMethod("IsDynamicBone", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsDynamicBone_19);
            // The Single parameter type selects the float setter. Its stub,
            // set_ButtonSoundVolume_20, sits at the end of the class but keeps its number from
            // this position in the list.
            args = new Type[]{typeof(System.Single)};
            method = type.GetMethod("set_ButtonSoundVolume", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ButtonSoundVolume_20);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_CurSceneId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_CurSceneId_21);
            args = new Type[]{};
            method = type.GetMethod("get_CameraEffectManager", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CameraEffectManager_22);
            args = new Type[]{};
            method = type.GetMethod("GetClientVersion", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetClientVersion_23);
            args = new Type[]{};
            method = type.GetMethod("FileDispose", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, FileDispose_24);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsAutocombat", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsAutocombat_25);
            args = new Type[]{};
            method = type.GetMethod("get_SceneCullParams", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SceneCullParams_26);
            args = new Type[]{};
            method = type.GetMethod("get_SceneLogic", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SceneLogic_27);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_FirstLightMap", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FirstLightMap_28);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_SecLightMap", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_SecLightMap_29);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_EnableSFX", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_EnableSFX_30);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("WriteLoadFailName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, WriteLoadFailName_31);
            args = new Type[]{};
            method = type.GetMethod("get_GoMainPlayer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GoMainPlayer_32);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_MenPai", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_MenPai_33);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsFitting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsFitting_34);
            args = new Type[]{};
            method = type.GetMethod("IsShowGMBtn", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsShowGMBtn_35);
            args = new Type[]{};
            method = type.GetMethod("get_IsFirstUpdateSubResources", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsFirstUpdateSubResources_36);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsFirstUpdateSubResources", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsFirstUpdateSubResources_37);
            args = new Type[]{};
            method = type.GetMethod("get_IsFitting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsFitting_38);
            args = new Type[]{};
            method = type.GetMethod("get_MacAddr", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MacAddr_39);
            args = new Type[]{};
            method = type.GetMethod("GetCodeVersion", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCodeVersion_40);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetIsMoving", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsMoving_41);
            // Unity component types are bound like any other reference parameter; the stub only
            // fetches and casts the object.
            args = new Type[]{typeof(UnityEngine.AI.NavMeshAgent)};
            method = type.GetMethod("set_NavAgent", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_NavAgent_42);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_MainPlayerDie", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_MainPlayerDie_43);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetIsMount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsMount_44);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetIsBloodAwaken", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsBloodAwaken_45);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsFittingMount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsFittingMount_46);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_CurMainMissionId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_CurMainMissionId_47);

            // Each public field is registered three times. The first two calls give an
            // object-based getter and setter that work on a boxed target. The binding call gives
            // the CopyToStack/AssignFromStack pair, which moves the value straight between the
            // field and a stack slot.
            field = type.GetField("TxtSecServerList", flag);
            app.RegisterCLRFieldGetter(field, get_TxtSecServerList_0);
            app.RegisterCLRFieldSetter(field, set_TxtSecServerList_0);
            // The binding pair works on StackObject slots instead of boxed objects. That lets bool
            // fields use the Integer slot form instead of a boxed Boolean.
            app.RegisterCLRFieldBinding(field, CopyToStack_TxtSecServerList_0, AssignFromStack_TxtSecServerList_0);
            field = type.GetField("TxtServerList", flag);
            app.RegisterCLRFieldGetter(field, get_TxtServerList_1);
            app.RegisterCLRFieldSetter(field, set_TxtServerList_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_TxtServerList_1, AssignFromStack_TxtServerList_1);
            field = type.GetField("IsTiShen", flag);
            app.RegisterCLRFieldGetter(field, get_IsTiShen_2);
            app.RegisterCLRFieldSetter(field, set_IsTiShen_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_IsTiShen_2, AssignFromStack_IsTiShen_2);
            field = type.GetField("UseTcp", flag);
            app.RegisterCLRFieldGetter(field, get_UseTcp_3);
            app.RegisterCLRFieldSetter(field, set_UseTcp_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_UseTcp_3, AssignFromStack_UseTcp_3);
            field = type.GetField("TxtNoticeList", flag);
            app.RegisterCLRFieldGetter(field, get_TxtNoticeList_4);
            app.RegisterCLRFieldSetter(field, set_TxtNoticeList_4);
            app.RegisterCLRFieldBinding(field, CopyToStack_TxtNoticeList_4, AssignFromStack_TxtNoticeList_4);
            field = type.GetField("TxtMaintainInfo", flag);
            app.RegisterCLRFieldGetter(field, get_TxtMaintainInfo_5);
            app.RegisterCLRFieldSetter(field, set_TxtMaintainInfo_5);
            app.RegisterCLRFieldBinding(field, CopyToStack_TxtMaintainInfo_5, AssignFromStack_TxtMaintainInfo_5);
            // GameStartTime is a float field. Its object-based setter unboxes with a cast to
            // Single, so any value passed to it must be a boxed float.
            field = type.GetField("GameStartTime", flag);
            app.RegisterCLRFieldGetter(field, get_GameStartTime_6);
            app.RegisterCLRFieldSetter(field, set_GameStartTime_6);
            app.RegisterCLRFieldBinding(field, CopyToStack_GameStartTime_6, AssignFromStack_GameStartTime_6);
            field = type.GetField("UMID", flag);
            app.RegisterCLRFieldGetter(field, get_UMID_7);
            app.RegisterCLRFieldSetter(field, set_UMID_7);
            app.RegisterCLRFieldBinding(field, CopyToStack_UMID_7, AssignFromStack_UMID_7);
            field = type.GetField("m_BatchSubVersion", flag);
            app.RegisterCLRFieldGetter(field, get_m_BatchSubVersion_8);
            app.RegisterCLRFieldSetter(field, set_m_BatchSubVersion_8);
            app.RegisterCLRFieldBinding(field, CopyToStack_m_BatchSubVersion_8, AssignFromStack_m_BatchSubVersion_8);
            // GetSoundVolume is a field that holds a Func<string, float> delegate, not a method.
            // It is therefore bound through the field helpers rather than redirected like the
            // methods above.
            field = type.GetField("GetSoundVolume", flag);
            app.RegisterCLRFieldGetter(field, get_GetSoundVolume_9);
            app.RegisterCLRFieldSetter(field, set_GetSoundVolume_9);
            app.RegisterCLRFieldBinding(field, CopyToStack_GetSoundVolume_9, AssignFromStack_GetSoundVolume_9);
            field = type.GetField("IsSceneLoading", flag);
            app.RegisterCLRFieldGetter(field, get_IsSceneLoading_10);
            app.RegisterCLRFieldSetter(field, set_IsSceneLoading_10);
            app.RegisterCLRFieldBinding(field, CopyToStack_IsSceneLoading_10, AssignFromStack_IsSceneLoading_10);


        }


        /// <summary>
        /// Stub for the static Instance getter. A static property has no target object on the stack
        /// and takes no arguments, so nothing is popped before the result is pushed.
        /// </summary>
        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;


            // Minus(__esp, 0) is __esp itself, the first free slot. The result is written there,
            // one slot above the stack's previous top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = global::GfxLogicBrige.Instance;

            // PushObject writes the result into the slot at __ret, keeps managed references in
            // __mStack, and returns the following slot as the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Stub for the DeviceSN instance getter. The caller pushed only the target object, so one
        /// slot is consumed and the result is written into that same slot.
        /// </summary>
        static StackObject* get_DeviceSN_1(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // __domain is passed to StackObject.ToObject below, which needs it to turn the slot's
            // contents back into a managed object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // __ret and the target share the slot at __esp - 1. The result overwrites the target
            // after it has been read, so the stack height is the same on exit as on entry.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot as a managed object, looking reference values up in
            // __mStack, and the result is checked against the CLR type. The direct cast then
            // throws InvalidCastException if the object is not a GfxLogicBrige.
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the slot's hold on the target once the target has been copied into a
            // local. The slot is about to be reused for the result.
            __intp.Free(ptr_of_this_method);

            // If the target is null, this property read throws NullReferenceException before
            // anything is pushed.
            var result_of_this_method = instance_of_this_method.DeviceSN;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same one-slot layout as get_DeviceSN_1: the target is at __esp - 1, and the Idfa value
        /// is written back into that slot.
        /// </summary>
        static StackObject* get_Idfa_2(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Idfa;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Setter stub with two slots. The target object is at __esp - 2, and the new value is
        /// above it at __esp - 1, because the target is pushed before the argument.
        /// </summary>
        static StackObject* set_CameraEffectManager_3(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // __ret points at the lower of the two slots. Returning it without writing anything
            // pops both, which is the net effect a void setter needs.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The last argument sits on top at __esp - 1. In general, with the target plus n
            // arguments, argument k counted from the end is at __esp - k and the target is at
            // __esp - (n + 1).
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::CameraEffectManager @value = (global::CameraEffectManager)typeof(global::CameraEffectManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The assignment goes through GfxLogicBrige's own property setter, so the script sees
            // the same effect as a direct CLR assignment.
            instance_of_this_method.CameraEffectManager = value;

            return __ret;
        }

        /// <summary>
        /// Method stub that takes one bool and returns nothing. The target is at __esp - 2 and the
        /// flag is at __esp - 1.
        /// </summary>
        static StackObject* SetIsDynamicBone_4(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Booleans travel as integers in the slot's Value field. Only 1 reads as true, so 0
            // gives false, and so would any other number such as 2. The slot is not freed, because
            // the flag is held in Value itself.
            System.Boolean isDynamic = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetIsDynamicBone(isDynamic);

            return __ret;
        }

        /// <summary>
        /// Static getter like get_Instance_0. Zero slots are popped, because a static property has
        /// no target on the stack.
        /// </summary>
        static StackObject* get_GfxEventManager_5(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;


            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = global::GfxLogicBrige.GfxEventManager;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Instance method with no parameters and an object result. The single target slot is
        /// replaced by whatever GetHotfixTypes returns, written through PushObject.
        /// </summary>
        static StackObject* GetHotfixTypes_6(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHotfixTypes();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Void instance method with no parameters. The target occupies the only slot, and
        /// returning __ret = __esp - 1 pops it without pushing anything.
        /// </summary>
        static StackObject* ResetAppDomin_7(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The target slot has already been freed by the time ResetAppDomin runs. The method
            // works only through the local reference.
            instance_of_this_method.ResetAppDomin();

            return __ret;
        }

        /// <summary>
        /// One string argument. Strings are reference values, so unlike bool and int arguments
        /// their slot is read through ToObject and then freed.
        /// </summary>
        static StackObject* ShowTipsForScriptMain_8(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String str = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Returns nothing to the script. Both slots, the string and the target, are dropped
            // when __ret is returned.
            instance_of_this_method.ShowTipsForScriptMain(str);

            return __ret;
        }

        /// <summary>
        /// Bool-returning stub. The result does not go through PushObject; it is written straight
        /// into the former target slot as an Integer, 1 for true and 0 for false.
        /// </summary>
        static StackObject* IsTiShenFu_9(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsTiShenFu();

            // The slot's type tag is set together with its value, so the slot is read as a plain
            // integer and not as an index into __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            // Returning __ret + 1 leaves exactly one value on the stack, the result. This matches
            // the single-slot advance PushObject makes in the reference-result stubs.
            return __ret + 1;
        }

        /// <summary>
        /// Instance getter with one slot in and one out. The GameVersion value goes through
        /// PushObject, not through the Integer path that bool results use.
        /// </summary>
        static StackObject* get_GameVersion_10(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GameVersion;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same bool encoding as IsTiShenFu_9. For example, a true result leaves Value = 1 in the
        /// slot at __esp - 1, and the returned top is __esp.
        /// </summary>
        static StackObject* IsAutoGongGao_11(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsAutoGongGao();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// String setter. The value at __esp - 1 and the target at __esp - 2 are both fetched
        /// through ToObject and freed. Returning __ret leaves the stack two slots lower than on
        /// entry.
        /// </summary>
        static StackObject* set_ServerName_12(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ServerName = value;

            return __ret;
        }

        /// <summary>
        /// Returns the ABManager property of the target. Because of the one-slot getter layout, the
        /// script finds the property value where it had pushed the object.
        /// </summary>
        static StackObject* get_ABManager_13(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ABManager;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Bool argument stub. The flag's slot is read directly from Value and not freed, while the
        /// target slot below it is freed after conversion.
        /// </summary>
        static StackObject* SetIsInSky_14(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetIsInSky(value);

            return __ret;
        }

        /// <summary>
        /// Int setter. Value holds the 32-bit integer itself, so it is copied out with no
        /// conversion and no Free. For example, a script passing 3 leaves Value = 3, and the
        /// property receives 3.
        /// </summary>
        static StackObject* set_SceneSpecialEffectState_15(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SceneSpecialEffectState = value;

            return __ret;
        }

        /// <summary>
        /// Same int setter layout as set_SceneSpecialEffectState_15, assigning
        /// SceneSpecialModelAndEffectState instead.
        /// </summary>
        static StackObject* set_SceneSpecialModelAndEffectState_16(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SceneSpecialModelAndEffectState = value;

            return __ret;
        }

        /// <summary>
        /// GameObject setter. The Unity object is a managed reference, so it is fetched through
        /// ToObject and its slot is freed before the assignment.
        /// </summary>
        static StackObject* set_GoMainPlayer_17(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.GameObject value = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.GoMainPlayer = value;

            return __ret;
        }

        /// <summary>
        /// Bool property setter. The property receives true only when the script's slot held
        /// exactly 1.
        /// </summary>
        static StackObject* set_OutOfAutoOnMainMissionLevel_18(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OutOfAutoOnMainMissionLevel = value;

            return __ret;
        }

        /// <summary>
        /// Counterpart of SetIsDynamicBone_4 that reads the state back. The bool result is encoded
        /// in place as Integer 1 or 0.
        /// </summary>
        static StackObject* IsDynamicBone_19(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsDynamicBone();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }



        /// <summary>
        /// Int setter with the usual two-slot layout: the target is at __esp - 2 and the id at
        /// __esp - 1. Both are consumed and nothing is pushed.
        /// </summary>
        static StackObject* set_CurSceneId_21(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.CurSceneId = value;

            return __ret;
        }

        /// <summary>
        /// Reads back the property that set_CameraEffectManager_3 assigns. The CameraEffectManager
        /// reference is returned through PushObject into the target's slot.
        /// </summary>
        static StackObject* get_CameraEffectManager_22(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CameraEffectManager;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Parameterless instance method whose result is pushed as an object. Only the target slot
        /// is popped before the push.
        /// </summary>
        static StackObject* GetClientVersion_23(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetClientVersion();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Void and parameterless. After the call the stack is one slot lower than on entry, since
        /// the target is popped and nothing is pushed.
        /// </summary>
        static StackObject* FileDispose_24(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FileDispose();

            return __ret;
        }

        /// <summary>
        /// Bool setter. A script writing false leaves Value = 0 in the slot, and the == 1 test
        /// turns that into false.
        /// </summary>
        static StackObject* set_IsAutocombat_25(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsAutocombat = value;

            return __ret;
        }

        /// <summary>
        /// Instance getter that returns the SceneCullParams property through PushObject, at the
        /// slot where the target was.
        /// </summary>
        static StackObject* get_SceneCullParams_26(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SceneCullParams;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The target is converted and freed before the property is read, so the SceneLogic result
        /// can reuse its slot at __esp - 1.
        /// </summary>
        static StackObject* get_SceneLogic_27(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SceneLogic;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Setter for FirstLightMap. The string is read from the top slot and the target from the
        /// slot below it. The local keeps the name fisrtLightMap as written.
        /// </summary>
        static StackObject* set_FirstLightMap_28(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String fisrtLightMap = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FirstLightMap = fisrtLightMap;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_FirstLightMap_28, assigning SecLightMap.
        /// </summary>
        static StackObject* set_SecLightMap_29(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String secLightMap = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SecLightMap = secLightMap;

            return __ret;
        }

        /// <summary>
        /// Bool setter for EnableSFX. As with the other flags, only Value == 1 counts as true.
        /// </summary>
        static StackObject* set_EnableSFX_30(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.EnableSFX = value;

            return __ret;
        }

        /// <summary>
        /// Void method that takes one string. Two slots are consumed and none is written, so the
        /// stub returns __ret as computed.
        /// </summary>
        static StackObject* WriteLoadFailName_31(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String loadName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.WriteLoadFailName(loadName);

            return __ret;
        }

        /// <summary>
        /// Getter paired with set_GoMainPlayer_17. The GameObject comes back through PushObject
        /// into the slot where the target was.
        /// </summary>
        static StackObject* get_GoMainPlayer_32(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GoMainPlayer;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Int setter. The number is taken straight from Value, so a script passing 2 sets MenPai
        /// to 2, with no range check in this stub.
        /// </summary>
        static StackObject* set_MenPai_33(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.MenPai = value;

            return __ret;
        }

        /// <summary>
        /// Bool setter whose counterpart getter is get_IsFitting_38. The incoming slot follows the
        /// same 1-is-true rule.
        /// </summary>
        static StackObject* set_IsFitting_34(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsFitting = value;

            return __ret;
        }

        /// <summary>
        /// Bool-returning method. A false result leaves Integer 0 at __esp - 1, and the stack top
        /// ends at __esp, with one slot for the result.
        /// </summary>
        static StackObject* IsShowGMBtn_35(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsShowGMBtn();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Bool property getter. The result is written in place rather than boxed, the same way the
        /// bool-returning methods write theirs.
        /// </summary>
        static StackObject* get_IsFirstUpdateSubResources_36(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsFirstUpdateSubResources;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Setter counterpart of get_IsFirstUpdateSubResources_36, with the same 1-is-true rule on
        /// the incoming slot.
        /// </summary>
        static StackObject* set_IsFirstUpdateSubResources_37(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsFirstUpdateSubResources = value;

            return __ret;
        }

        /// <summary>
        /// Bool getter. The result is written as Integer 1 or 0 into the target's former slot, and
        /// __ret + 1 becomes the new top.
        /// </summary>
        static StackObject* get_IsFitting_38(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsFitting;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Instance getter that returns MacAddr through PushObject into the target's slot.
        /// </summary>
        static StackObject* get_MacAddr_39(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MacAddr;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Integer-returning method. The int result goes directly into Value with ObjectType
        /// Integer, skipping PushObject. For example, a return of 42 leaves Value = 42 at __esp - 1
        /// and the top at __esp.
        /// </summary>
        static StackObject* GetCodeVersion_40(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetCodeVersion();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Bool-argument method. The flag slot is read by value and left as is, while the target
        /// slot is freed.
        /// </summary>
        static StackObject* SetIsMoving_41(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetIsMoving(value);

            return __ret;
        }

        /// <summary>
        /// NavMeshAgent setter. The component is a managed reference fetched through ToObject, and
        /// both its slot and the target's slot are freed before the assignment.
        /// </summary>
        static StackObject* set_NavAgent_42(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.AI.NavMeshAgent value = (UnityEngine.AI.NavMeshAgent)typeof(UnityEngine.AI.NavMeshAgent).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.NavAgent = value;

            return __ret;
        }

        /// <summary>
        /// Bool property setter with the two-slot layout. Nothing is pushed, so the caller's stack
        /// drops by two.
        /// </summary>
        static StackObject* set_MainPlayerDie_43(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.MainPlayerDie = value;

            return __ret;
        }

        /// <summary>
        /// The local named flag belongs to this method only and has no link to the BindingFlags
        /// variable of the same name in Register.
        /// </summary>
        static StackObject* SetIsMount_44(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean flag = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetIsMount(flag);

            return __ret;
        }

        /// <summary>
        /// Same bool-argument layout as SetIsMount_44, calling SetIsBloodAwaken instead.
        /// </summary>
        static StackObject* SetIsBloodAwaken_45(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean flag = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetIsBloodAwaken(flag);

            return __ret;
        }

        /// <summary>
        /// Bool setter. The flag stays in Value and only the target slot is freed.
        /// </summary>
        static StackObject* set_IsFittingMount_46(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsFittingMount = value;

            return __ret;
        }

        /// <summary>
        /// Int setter. The mission id is copied straight out of Value, and both slots are popped by
        /// returning __ret.
        /// </summary>
        static StackObject* set_CurMainMissionId_47(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.CurMainMissionId = value;

            return __ret;
        }


        /// <summary>
        /// Object-based getter for TxtSecServerList. The target arrives as object and is cast to
        /// GfxLogicBrige, so any other object type throws InvalidCastException.
        /// </summary>
        static object get_TxtSecServerList_0(ref object o)
        {
            return ((global::GfxLogicBrige)o).TxtSecServerList;
        }

        /// <summary>
        /// Stack-based read. The string is written into the slot at __ret by PushObject, and the
        /// next slot is returned. Unlike the method stubs, there is no target slot to pop here,
        /// because the object comes in by reference.
        /// </summary>
        static StackObject* CopyToStack_TxtSecServerList_0(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).TxtSecServerList;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Object-based setter. The value is cast to string, so null is accepted and any non-string
        /// object throws InvalidCastException.
        /// </summary>
        static void set_TxtSecServerList_0(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).TxtSecServerList = (System.String)v;
        }

        /// <summary>
        /// Stack-based write. The new value sits at ptr_of_this_method and is converted the same
        /// way as string arguments in the method stubs.
        /// </summary>
        static StackObject* AssignFromStack_TxtSecServerList_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.String @TxtSecServerList = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GfxLogicBrige)o).TxtSecServerList = TxtSecServerList;
            // The pointer comes back unchanged, and the slot is not freed here; moving the stack
            // is left to the caller.
            return ptr_of_this_method;
        }

        /// <summary>
        /// Same four-helper pattern as TxtSecServerList, applied to TxtServerList.
        /// </summary>
        static object get_TxtServerList_1(ref object o)
        {
            return ((global::GfxLogicBrige)o).TxtServerList;
        }

        static StackObject* CopyToStack_TxtServerList_1(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).TxtServerList;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static void set_TxtServerList_1(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).TxtServerList = (System.String)v;
        }

        static StackObject* AssignFromStack_TxtServerList_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.String @TxtServerList = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GfxLogicBrige)o).TxtServerList = TxtServerList;
            return ptr_of_this_method;
        }

        /// <summary>
        /// The bool is boxed on return, so callers of this getter receive a boxed Boolean rather
        /// than the Integer slot form.
        /// </summary>
        static object get_IsTiShen_2(ref object o)
        {
            return ((global::GfxLogicBrige)o).IsTiShen;
        }

        /// <summary>
        /// The bool field is written as Integer 1 or 0 directly into the slot, the same way the
        /// bool-returning method stubs write their results.
        /// </summary>
        static StackObject* CopyToStack_IsTiShen_2(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).IsTiShen;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Unboxes with a Boolean cast. A boxed Boolean works; null throws NullReferenceException,
        /// and a boxed int throws InvalidCastException.
        /// </summary>
        static void set_IsTiShen_2(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).IsTiShen = (System.Boolean)v;
        }

        static StackObject* AssignFromStack_IsTiShen_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Reads the flag from the slot's integer Value, with the same only-1-is-true rule as
            // the method arguments.
            System.Boolean @IsTiShen = ptr_of_this_method->Value == 1;
            ((global::GfxLogicBrige)o).IsTiShen = IsTiShen;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Object-based getter for UseTcp; it returns a boxed Boolean.
        /// </summary>
        static object get_UseTcp_3(ref object o)
        {
            return ((global::GfxLogicBrige)o).UseTcp;
        }

        /// <summary>
        /// Integer slot form for UseTcp: a true field leaves Value = 1, and the helper returns
        /// __ret + 1.
        /// </summary>
        static StackObject* CopyToStack_UseTcp_3(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).UseTcp;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Requires a boxed Boolean; any other boxed type fails the unboxing cast.
        /// </summary>
        static void set_UseTcp_3(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).UseTcp = (System.Boolean)v;
        }

        static StackObject* AssignFromStack_UseTcp_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A slot value of 0 or any number other than 1 stores false in UseTcp.
            System.Boolean @UseTcp = ptr_of_this_method->Value == 1;
            ((global::GfxLogicBrige)o).UseTcp = UseTcp;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Object-based getter for TxtNoticeList; the string is returned as is.
        /// </summary>
        static object get_TxtNoticeList_4(ref object o)
        {
            return ((global::GfxLogicBrige)o).TxtNoticeList;
        }

        /// <summary>
        /// Pushes TxtNoticeList through PushObject, so the string reference is kept in __mStack.
        /// </summary>
        static StackObject* CopyToStack_TxtNoticeList_4(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).TxtNoticeList;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Object-based setter for TxtNoticeList. The string cast lets null through.
        /// </summary>
        static void set_TxtNoticeList_4(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).TxtNoticeList = (System.String)v;
        }

        static StackObject* AssignFromStack_TxtNoticeList_4(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Converts the slot to a string with the same check-and-cast used for string arguments
            // elsewhere.
            System.String @TxtNoticeList = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GfxLogicBrige)o).TxtNoticeList = TxtNoticeList;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Object-based getter for TxtMaintainInfo.
        /// </summary>
        static object get_TxtMaintainInfo_5(ref object o)
        {
            return ((global::GfxLogicBrige)o).TxtMaintainInfo;
        }

        /// <summary>
        /// Pushes TxtMaintainInfo through PushObject and returns the slot above it.
        /// </summary>
        static StackObject* CopyToStack_TxtMaintainInfo_5(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).TxtMaintainInfo;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Object-based setter for TxtMaintainInfo, which casts to string.
        /// </summary>
        static void set_TxtMaintainInfo_5(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).TxtMaintainInfo = (System.String)v;
        }

        static StackObject* AssignFromStack_TxtMaintainInfo_5(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Converts the slot's object to a string before it is assigned to the field.
            System.String @TxtMaintainInfo = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GfxLogicBrige)o).TxtMaintainInfo = TxtMaintainInfo;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns GameStartTime boxed as a Single.
        /// </summary>
        static object get_GameStartTime_6(ref object o)
        {
            return ((global::GfxLogicBrige)o).GameStartTime;
        }

        /// <summary>
        /// Unboxing requires a boxed float exactly. A boxed double such as 1.0 throws
        /// InvalidCastException even though the number itself would convert.
        /// </summary>
        static void set_GameStartTime_6(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).GameStartTime = (System.Single)v;
        }

        /// <summary>
        /// Object-based getter for UMID.
        /// </summary>
        static object get_UMID_7(ref object o)
        {
            return ((global::GfxLogicBrige)o).UMID;
        }

        /// <summary>
        /// Pushes UMID into the slot at __ret through PushObject.
        /// </summary>
        static StackObject* CopyToStack_UMID_7(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).UMID;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Object-based setter for UMID; the value is cast to string.
        /// </summary>
        static void set_UMID_7(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).UMID = (System.String)v;
        }

        static StackObject* AssignFromStack_UMID_7(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The slot is converted with the string check before the field is assigned.
            System.String @UMID = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GfxLogicBrige)o).UMID = UMID;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Object-based getter for m_BatchSubVersion.
        /// </summary>
        static object get_m_BatchSubVersion_8(ref object o)
        {
            return ((global::GfxLogicBrige)o).m_BatchSubVersion;
        }

        /// <summary>
        /// Pushes m_BatchSubVersion through PushObject and returns the next slot.
        /// </summary>
        static StackObject* CopyToStack_m_BatchSubVersion_8(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).m_BatchSubVersion;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Object-based setter for m_BatchSubVersion; the value is cast to string.
        /// </summary>
        static void set_m_BatchSubVersion_8(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).m_BatchSubVersion = (System.String)v;
        }

        static StackObject* AssignFromStack_m_BatchSubVersion_8(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Converts the slot to a string before the assignment.
            System.String @m_BatchSubVersion = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::GfxLogicBrige)o).m_BatchSubVersion = m_BatchSubVersion;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns the delegate stored in GetSoundVolume, which is null while no delegate has been
        /// assigned.
        /// </summary>
        static object get_GetSoundVolume_9(ref object o)
        {
            return ((global::GfxLogicBrige)o).GetSoundVolume;
        }

        /// <summary>
        /// The delegate is pushed like any other reference value, through PushObject into the slot
        /// at __ret.
        /// </summary>
        static StackObject* CopyToStack_GetSoundVolume_9(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).GetSoundVolume;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Casts to Func&lt;string, float&gt;. An object of any other delegate type throws
        /// InvalidCastException.
        /// </summary>
        static void set_GetSoundVolume_9(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).GetSoundVolume = (System.Func<System.String, System.Single>)v;
        }

        static StackObject* AssignFromStack_GetSoundVolume_9(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The IsDelegate flag lets the type check treat the slot's object as a delegate, so
            // the value can be matched to Func<string, float> before the cast.
            System.Func<System.String, System.Single> @GetSoundVolume = (System.Func<System.String, System.Single>)typeof(System.Func<System.String, System.Single>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), CLR.Utils.Extensions.TypeFlags.IsDelegate);
            ((global::GfxLogicBrige)o).GetSoundVolume = GetSoundVolume;
            return ptr_of_this_method;
        }

        /// <summary>
        /// Returns IsSceneLoading as a boxed Boolean.
        /// </summary>
        static object get_IsSceneLoading_10(ref object o)
        {
            return ((global::GfxLogicBrige)o).IsSceneLoading;
        }

        /// <summary>
        /// Integer slot form: a field value of false leaves Value = 0, and the stack top advances
        /// by one slot.
        /// </summary>
        static StackObject* CopyToStack_IsSceneLoading_10(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::GfxLogicBrige)o).IsSceneLoading;
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Requires a boxed Boolean; null throws NullReferenceException when it is unboxed.
        /// </summary>
        static void set_IsSceneLoading_10(ref object o, object v)
        {
            ((global::GfxLogicBrige)o).IsSceneLoading = (System.Boolean)v;
        }

        static StackObject* AssignFromStack_IsSceneLoading_10(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Only a slot Value of exactly 1 sets IsSceneLoading to true.
            System.Boolean @IsSceneLoading = ptr_of_this_method->Value == 1;
            ((global::GfxLogicBrige)o).IsSceneLoading = IsSceneLoading;
            return ptr_of_this_method;
        }



        /// <summary>
        /// Float setter with the usual two-slot layout: the target is at __esp - 2 and the volume
        /// at __esp - 1. Both are popped by returning __ret.
        /// </summary>
        static StackObject* set_ButtonSoundVolume_20(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot's Value field holds the float's raw 32 bits, so they are reinterpreted
            // through a float pointer rather than converted. For example, 0.5f is stored as the
            // integer 1056964608, and reading those bits as a float gives 0.5 back, while an
            // int-to-float cast would not.
            System.Single @value = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::GfxLogicBrige instance_of_this_method = (global::GfxLogicBrige)typeof(global::GfxLogicBrige).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ButtonSoundVolume = value;

            return __ret;
        }
    }
}
