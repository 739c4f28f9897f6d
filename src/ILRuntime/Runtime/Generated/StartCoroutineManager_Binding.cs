/*
 * Binds StartCoroutineManager for the ILRuntime interpreter. Three instance methods, StopCor,
 * RemoveCoroute and ProcessFun, are redirected, and the static field inst gets a boxed getter and
 * setter plus stack-level copy and assign handlers. Each method redirection reads its argument
 * from the top slot, then reads the StartCoroutineManager instance from the slot beneath, frees
 * both and calls the method on the CLR object. The results are returned in different ways: StopCor
 * returns none, RemoveCoroute returns a bool encoded as an integer slot, and ProcessFun returns an
 * object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Other;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class StartCoroutineManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::StartCoroutineManager);
            args = new Type[]{typeof(UnityEngine.Coroutine)};
            // Each method is matched by name and exact parameter types; RemoveCoroute and
            // ProcessFun both take an IEnumerator.
            method = type.GetMethod("StopCor", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StopCor_0);
            args = new Type[]{typeof(System.Collections.IEnumerator)};
            method = type.GetMethod("RemoveCoroute", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveCoroute_1);
            args = new Type[]{typeof(System.Collections.IEnumerator)};
            method = type.GetMethod("ProcessFun", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ProcessFun_2);

            // inst is static, so all four of its accessors ignore the instance argument o.
            field = type.GetField("inst", flag);

            app.RegisterCLRFieldGetter(field, get_inst_0);
            app.RegisterCLRFieldSetter(field, set_inst_0);
            app.RegisterCLRFieldBinding(field, CopyToStack_inst_0, AssignFromStack_inst_0);


        }


        static StackObject* StopCor_0(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots, the instance and the coroutine, are consumed and nothing is pushed, so
            // the stack ends two slots lower.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Coroutine is a reference type, so it is fetched from the managed object list
            // through ToObject.
            UnityEngine.Coroutine c = (UnityEngine.Coroutine)typeof(UnityEngine.Coroutine).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance is read after the argument because it was pushed first and so lies
            // deeper, at __esp - 2.
            global::StartCoroutineManager instance_of_this_method = (global::StartCoroutineManager)typeof(global::StartCoroutineManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.StopCor(c);

            return __ret;
        }

        static StackObject* RemoveCoroute_1(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.IEnumerator cor = (System.Collections.IEnumerator)typeof(System.Collections.IEnumerator).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::StartCoroutineManager instance_of_this_method = (global::StartCoroutineManager)typeof(global::StartCoroutineManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RemoveCoroute(cor);

            // The bool result is written as an Integer into the slot where the instance was, 1 or
            // 0. For example, true gives Value 1, and the returned pointer __ret + 1 marks one
            // slot in use.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* ProcessFun_2(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.IEnumerator cor = (System.Collections.IEnumerator)typeof(System.Collections.IEnumerator).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::StartCoroutineManager instance_of_this_method = (global::StartCoroutineManager)typeof(global::StartCoroutineManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The result is pushed through PushObject into the instance slot, so the call leaves
            // one result slot in place of the two it consumed.
            var result_of_this_method = instance_of_this_method.ProcessFun(cor);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        static object get_inst_0(ref object o)
        {
            return global::StartCoroutineManager.inst;
        }
        static StackObject* CopyToStack_inst_0(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = global::StartCoroutineManager.inst;
            // This pushes whatever inst currently holds, null included.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_inst_0(ref object o, object v)
        {
            // This is a plain cast, so a value of another type throws here, while null clears
            // inst.
            global::StartCoroutineManager.inst = (global::StartCoroutineManager)v;
        }
        static StackObject* AssignFromStack_inst_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The stack path resolves the slot through CheckCLRTypes before storing, and it
            // returns the same pointer because the slot is only read.
            global::StartCoroutineManager @inst = (global::StartCoroutineManager)typeof(global::StartCoroutineManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            global::StartCoroutineManager.inst = @inst;
            return ptr_of_this_method;
        }

    }
}
