/*
 * Registers a redirection so that interpreted calls to SpringPanel.Begin with a GameObject, a
 * Vector3 and a float go to Begin_0 instead of through reflection.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class SpringPanel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::SpringPanel);
            // The overload is chosen by exact parameter types, so a Begin with different
            // parameters would not be matched.
            args = new Type[]{typeof(UnityEngine.GameObject), typeof(UnityEngine.Vector3), typeof(System.Single)};
            method = type.GetMethod("Begin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Begin_0);

        }



    }
}
