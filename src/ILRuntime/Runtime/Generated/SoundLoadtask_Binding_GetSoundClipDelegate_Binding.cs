/*
 * Lets interpreted code call Invoke on a SoundLoadtask.GetSoundClipDelegate instance directly.
 * Register finds the Invoke overload that takes a SoundClip and a SoundClipParam, and Invoke_0
 * pulls the delegate and both arguments off the interpreter stack and calls it.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Other;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SoundLoadtask_Binding_GetSoundClipDelegate_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SoundLoadtask.GetSoundClipDelegate);
            args = new Type[]{typeof(global::SoundClip), typeof(global::SoundClipParam)};
            method = type.GetMethod("Invoke", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Invoke_0);

        }


        static StackObject* Invoke_0(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three slots are consumed: the delegate at __esp - 3, file at __esp - 2 and tab at
            // __esp - 1. The arguments are read from the top down.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::SoundClipParam tab = (global::SoundClipParam)typeof(global::SoundClipParam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::SoundClip file = (global::SoundClip)typeof(global::SoundClip).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // IsDelegate lets a delegate made in script be converted to the CLR delegate type
            // before it is invoked.
            global::SoundLoadtask.GetSoundClipDelegate instance_of_this_method = (global::SoundLoadtask.GetSoundClipDelegate)typeof(global::SoundLoadtask.GetSoundClipDelegate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsDelegate);
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Invoke(file, tab);

            // Invoke returns nothing, so no value is pushed and the stack drops back to where the
            // delegate slot was.
            return __ret;
        }



    }
}
