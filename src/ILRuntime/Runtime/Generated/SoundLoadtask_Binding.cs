/*
 * Exposes the CLR class SoundLoadtask to scripts run by the ILRuntime interpreter so that they
 * need no reflection at call time. Register looks up the static field _actExecute, the instance
 * fields ClipParam, DelFun and TabInfo, and the constructor that takes one string. For each field
 * it hands the interpreter a boxed getter and setter, plus a CopyToStack/AssignFromStack pair that
 * moves the value straight between the field and the interpreter's evaluation stack and managed
 * object list. The constructor is redirected to Ctor_0. Register must run on the AppDomain before
 * these bindings can take effect.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Other;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SoundLoadtask_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly together with Public, NonPublic, Static and Instance lets each lookup
            // below find a member of any visibility or kind, but only one declared on
            // SoundLoadtask itself, not an inherited one.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SoundLoadtask);
            // Each field is registered three ways: a boxed getter, a boxed setter, and a
            // stack-level pair that reads and writes the interpreter stack directly.
            field = type.GetField("_actExecute", flag);

            app.RegisterCLRFieldGetter(field, get__actExecute_0);
            app.RegisterCLRFieldSetter(field, set__actExecute_0);
            app.RegisterCLRFieldBinding(field, CopyToStack__actExecute_0, AssignFromStack__actExecute_0);
            field = type.GetField("ClipParam", flag);

            app.RegisterCLRFieldGetter(field, get_ClipParam_1);
            app.RegisterCLRFieldSetter(field, set_ClipParam_1);
            app.RegisterCLRFieldBinding(field, CopyToStack_ClipParam_1, AssignFromStack_ClipParam_1);
            field = type.GetField("DelFun", flag);

            app.RegisterCLRFieldGetter(field, get_DelFun_2);
            app.RegisterCLRFieldSetter(field, set_DelFun_2);
            app.RegisterCLRFieldBinding(field, CopyToStack_DelFun_2, AssignFromStack_DelFun_2);
            field = type.GetField("TabInfo", flag);

            app.RegisterCLRFieldGetter(field, get_TabInfo_3);
            app.RegisterCLRFieldSetter(field, set_TabInfo_3);
            app.RegisterCLRFieldBinding(field, CopyToStack_TabInfo_3, AssignFromStack_TabInfo_3);


            // The constructor is matched by its exact parameter list, a single string, so any
            // other constructor overload is not redirected.
            args = new Type[]{typeof(System.String)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// _actExecute is static, so all four of its accessors ignore the instance argument o.
        /// </summary>
        static object get__actExecute_0(ref object o)
        {
            return global::SoundLoadtask._actExecute;
        }
        static StackObject* CopyToStack__actExecute_0(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = global::SoundLoadtask._actExecute;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set__actExecute_0(ref object o, object v)
        {
            // This is a direct cast, so a value that is not an Action<SoundLoadtask> throws
            // InvalidCastException, while null simply clears the field.
            global::SoundLoadtask._actExecute = (System.Action<global::SoundLoadtask>)v;
        }
        static StackObject* AssignFromStack__actExecute_0(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // IsDelegate lets CheckCLRTypes turn a delegate built in script into the CLR
            // Action<SoundLoadtask> before it is stored.
            System.Action<global::SoundLoadtask> @_actExecute = (System.Action<global::SoundLoadtask>)typeof(System.Action<global::SoundLoadtask>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsDelegate);
            global::SoundLoadtask._actExecute = @_actExecute;
            // The slot is only read here, so the same pointer is handed back unchanged.
            return ptr_of_this_method;
        }

        static object get_ClipParam_1(ref object o)
        {
            return ((global::SoundLoadtask)o).ClipParam;
        }
        static StackObject* CopyToStack_ClipParam_1(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::SoundLoadtask)o).ClipParam;
            object obj_result_of_this_method = result_of_this_method;
            // ClipParam is typed object, so it may hold an adaptor that wraps an instance of a
            // script-defined type; pushing the adaptor's ILInstance gives the script back its own
            // object rather than the CLR wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, true);
            }
            // The trailing true keeps the value as an object reference on the stack, so a boxed
            // int stored in ClipParam, for example, stays boxed to match the field's object type.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, true);
        }
        static void set_ClipParam_1(ref object o, object v)
        {
            ((global::SoundLoadtask)o).ClipParam = (System.Object)v;
        }
        static StackObject* AssignFromStack_ClipParam_1(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Because the target type is object, CheckCLRTypes is called without flags and the
            // value from the slot is stored as it resolves.
            System.Object @ClipParam = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::SoundLoadtask)o).ClipParam = @ClipParam;
            return ptr_of_this_method;
        }

        static object get_DelFun_2(ref object o)
        {
            return ((global::SoundLoadtask)o).DelFun;
        }
        static StackObject* CopyToStack_DelFun_2(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::SoundLoadtask)o).DelFun;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        static void set_DelFun_2(ref object o, object v)
        {
            ((global::SoundLoadtask)o).DelFun = (global::SoundLoadtask.GetSoundClipDelegate)v;
        }
        static StackObject* AssignFromStack_DelFun_2(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // This is the same delegate conversion as for _actExecute, here to the nested delegate
            // type GetSoundClipDelegate.
            global::SoundLoadtask.GetSoundClipDelegate @DelFun = (global::SoundLoadtask.GetSoundClipDelegate)typeof(global::SoundLoadtask.GetSoundClipDelegate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack), Extensions.TypeFlags.IsDelegate);
            ((global::SoundLoadtask)o).DelFun = @DelFun;
            return ptr_of_this_method;
        }

        static object get_TabInfo_3(ref object o)
        {
            return ((global::SoundLoadtask)o).TabInfo;
        }
        static StackObject* CopyToStack_TabInfo_3(ref object o, ILIntepreter __intp, StackObject* __ret, UncheckedList<object> __mStack)
        {
            var result_of_this_method = ((global::SoundLoadtask)o).TabInfo;
            object obj_result_of_this_method = result_of_this_method;
            // TabInfo is also typed object, so it gets the same adaptor unwrapping as ClipParam.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, true);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, true);
        }
        static void set_TabInfo_3(ref object o, object v)
        {
            ((global::SoundLoadtask)o).TabInfo = (System.Object)v;
        }
        static StackObject* AssignFromStack_TabInfo_3(ref object o, ILIntepreter __intp, StackObject* ptr_of_this_method, UncheckedList<object> __mStack)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            System.Object @TabInfo = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            ((global::SoundLoadtask)o).TabInfo = @TabInfo;
            return ptr_of_this_method;
        }


        /// <summary>
        /// In this constructor redirection, the single string argument sits in the top slot, at
        /// __esp - 1.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, UncheckedList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With one argument, the result slot is the argument's own slot and the new object
            // overwrites it. For example, entry at __esp = base + 1 leaves the object at base and
            // returns base + 1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @maintabname = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The argument slot is released before the constructor runs, since maintabname already
            // holds the string.
            __intp.Free(ptr_of_this_method);

            // isNewObj is not consulted, so every call here creates a new object with new.
            var result_of_this_method = new global::SoundLoadtask(@maintabname);
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
