/*
 * Redirects two static members of SpeechRecogConnector for interpreted code: the Instence property
 * getter, found by its accessor name get_Instence, and initSDK, which takes one bool. Both are
 * static, so neither redirection reads an instance slot.
 */
using System;
using System.Reflection;

using ILRuntime.Other;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SpeechRecogConnector_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SpeechRecogConnector);
            args = new Type[]{};
            method = type.GetMethod("get_Instence", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instence_0);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("initSDK", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, initSDK_1);
        }


        static StackObject* get_Instence_0(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // There are no arguments, so the result is pushed at the current top of the stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = global::SpeechRecogConnector.Instence;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* initSDK_1(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // There is one argument slot, which the call consumes without returning a value.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool arrives as a primitive slot, and only the value 1 counts as true, so 0 or any
            // other number gives false.
            System.Boolean isBeta = ptr_of_this_method->Value == 1;

            global::SpeechRecogConnector.initSDK(isBeta);

            // Returning __ret with nothing pushed leaves the stack one slot lower than on entry.
            return __ret;
        }



    }
}
