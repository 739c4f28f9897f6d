/*
 * Lets interpreted script code call parameterless static bool methods on the host class EnvUtils
 * directly, instead of through the interpreter's generic reflection path. Register looks up
 * seventeen such methods by name and registers each with the AppDomain, paired with a handler in
 * this class. When a script calls one, its handler runs the real method and passes the result to
 * PushBool. PushBool writes the bool into the interpreter's stack slot and returns the new stack
 * top. The handlers keep no state of their own and work only on the stack pointer they receive.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Other;
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Marked unsafe because every handler reads and writes the interpreter's StackObject slots
    /// through raw pointers.
    /// </summary>
    unsafe class EnvUtils_Binding
    {
        /// <summary>
        /// Each registration pairs a MethodBase found by reflection with a handler whose signature
        /// matches ILRuntime's redirection delegate.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // With these flags, a lookup matches only public static methods declared on EnvUtils
            // itself, not ones inherited from a base type.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::EnvUtils);
            // An empty Type array makes GetMethod pick the overload that takes no parameters, so
            // an overload with arguments is never matched.
            args = new Type[]{};
            method = type.GetMethod("IsUnity_Editor", flag, null, args, null);
            // After this call, script calls to the method just found go to the handler named here.
            app.RegisterCLRMethodRedirection(method, IsUnity_Editor_0);
            args = new Type[]{};
            method = type.GetMethod("IsLyQQ", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsLyQQ_1);
            args = new Type[]{};
            method = type.GetMethod("IsLyFlash", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsLyFlash_2);
            args = new Type[]{};
            method = type.GetMethod("IsLyWan360", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsLyWan360_3);
            args = new Type[]{};
            method = type.GetMethod("IsIl2CPP_ARM64", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsIl2CPP_ARM64_4);
            args = new Type[]{};
            method = type.GetMethod("IsHotFix", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsHotFix_5);
            args = new Type[]{};
            method = type.GetMethod("IsDEVELOPMENT_BUILD", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsDEVELOPMENT_BUILD_6);
            args = new Type[]{};
            method = type.GetMethod("IsUNITY_STANDALONE", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsUNITY_STANDALONE_7);
            args = new Type[]{};
            method = type.GetMethod("IsUNITY_IOS", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsUNITY_IOS_8);
            args = new Type[]{};
            method = type.GetMethod("IsLYZX", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsLYZX_9);
            args = new Type[]{};
            method = type.GetMethod("IsUNITY_ANDROID", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsUNITY_ANDROID_10);
            args = new Type[]{};
            method = type.GetMethod("IsCustomAccout", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsCustomAccout_11);
            args = new Type[]{};
            method = type.GetMethod("IsUNITY_IPHONE", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsUNITY_IPHONE_12);
            args = new Type[]{};
            method = type.GetMethod("IsEDITOR_ABMOD", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsEDITOR_ABMOD_13);
            args = new Type[]{};
            method = type.GetMethod("IsLowiOS", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsLowiOS_14);
            args = new Type[]{};
            method = type.GetMethod("ShowVoiceBtn", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ShowVoiceBtn_15);
            args = new Type[]{};
            // Same pattern as every entry above, an empty argument list, a lookup by name and a
            // redirect to the handler with the matching suffix.
            method = type.GetMethod("IsCollectEditorRes", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsCollectEditorRes_16);
        }

        /// <summary>
        /// Stores a bool as the result of a call with no arguments and returns the stack top just
        /// past that result.
        /// </summary>
        static StackObject* PushBool(StackObject* __esp, bool value)
        {
            // Minus moves back from the stack top by the argument count, which is zero here. The
            // result therefore goes in the slot at __esp itself, where the first argument would
            // have been.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            // A bool has no object type of its own on this stack, so it is stored as an Integer
            // slot, the way the interpreter stores small value types.
            __ret->ObjectType = ObjectTypes.Integer;
            // true becomes 1 and false becomes 0. Script code that branches on the result tests
            // this integer.
            __ret->Value = value ? 1 : 0;
            // Returning one slot past the result leaves the value on the stack for the caller. For
            // example, if __esp points at slot 5, the value is written to slot 5 and slot 6 is
            // returned.
            return __ret + 1;
        }

        /// <summary>
        /// Every handler below has this shape: it calls the native EnvUtils method with no
        /// arguments and pushes the returned bool. Nothing is taken off the stack first, because
        /// there are no arguments to read.
        /// </summary>
        static StackObject* IsUnity_Editor_0(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The native method runs in the host runtime, so it sees the host's state, not any
            // interpreted state.
            return PushBool(__esp, global::EnvUtils.IsUnity_Editor());
        }

        static StackObject* IsLyQQ_1(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsLyQQ());
        }

        static StackObject* IsLyFlash_2(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsLyFlash());
        }

        static StackObject* IsLyWan360_3(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsLyWan360());
        }

        static StackObject* IsIl2CPP_ARM64_4(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsIl2CPP_ARM64());
        }

        static StackObject* IsHotFix_5(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsHotFix());
        }

        static StackObject* IsDEVELOPMENT_BUILD_6(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsDEVELOPMENT_BUILD());
        }

        static StackObject* IsUNITY_STANDALONE_7(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsUNITY_STANDALONE());
        }

        static StackObject* IsUNITY_IOS_8(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsUNITY_IOS());
        }

        static StackObject* IsLYZX_9(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsLYZX());
        }

        static StackObject* IsUNITY_ANDROID_10(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsUNITY_ANDROID());
        }

        static StackObject* IsCustomAccout_11(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsCustomAccout());
        }

        static StackObject* IsUNITY_IPHONE_12(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsUNITY_IPHONE());
        }

        static StackObject* IsEDITOR_ABMOD_13(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsEDITOR_ABMOD());
        }

        static StackObject* IsLowiOS_14(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.IsLowiOS());
        }

        static StackObject* ShowVoiceBtn_15(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            return PushBool(__esp, global::EnvUtils.ShowVoiceBtn());
        }

        /// <summary>
        /// The last of the seventeen handlers. The numeric suffix matches the order of the
        /// registrations in Register, from 0 up to 16.
        /// </summary>
        static StackObject* IsCollectEditorRes_16(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // If the native call throws, the exception leaves this handler before PushBool runs,
            // so no result slot is written.
            return PushBool(__esp, global::EnvUtils.IsCollectEditorRes());
        }
    }
}
