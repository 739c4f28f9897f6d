/*
 * Exposes StoryAnimationLoadTask to interpreted code. The static callback field _actExecute, typed
 * Action<GameObject>, gets a boxed getter and setter plus stack copy and assign handlers, and the
 * constructor that takes one string is redirected to Ctor_0. All four field accessors work on one
 * static field and ignore their instance argument.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Other;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class StoryAnimationLoadTask_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::StoryAnimationLoadTask);
            field = type.GetField("_actExecute", flag);

            app.RegisterCLRFieldGetter(field, get__actExecute_0);
            app.RegisterCLRFieldSetter(field, set__actExecute_0);
            app.RegisterCLRFieldBinding(field, CopyToStack__actExecute_0, AssignFromStack__actExecute_0);


            args = new Type[]{typeof(System.String)};
            // Only the constructor whose sole parameter is a string is matched; other overloads
            // stay unbound.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get__actExecute_0(ref object o)
        {
            return global::StoryAnimationLoadTask._actExecute;
        }
        static StackObject* CopyToStack__actExecute_0(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = global::StoryAnimationLoadTask._actExecute;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set__actExecute_0(ref object o, object v)
        {
            // This is a direct cast, so anything but an Action<GameObject> or null throws
            // InvalidCastException.
            global::StoryAnimationLoadTask._actExecute = (System.Action<UnityEngine.GameObject>)v;
        }
        static StackObject* AssignFromStack__actExecute_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // IsDelegate makes CheckCLRTypes convert a delegate written in script into the CLR
            // Action<GameObject>, so CLR code can invoke it.
            System.Action<UnityEngine.GameObject> @_actExecute = (System.Action<UnityEngine.GameObject>)typeof(System.Action<UnityEngine.GameObject>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsDelegate);
            global::StoryAnimationLoadTask._actExecute = @_actExecute;
            return ptr_of_this_method;
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There is one argument slot, the string modelName at __esp - 1. The new object is
            // pushed into that same slot, so the call leaves the stack height unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @modelName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed once modelName holds the string, before the constructor runs.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = new global::StoryAnimationLoadTask(@modelName);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
