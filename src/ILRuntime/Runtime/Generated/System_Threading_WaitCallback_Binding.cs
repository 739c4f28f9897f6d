 /*
  * Registers a factory with the AppDomain so it can build WaitCallback arrays of a given length.
  */
 using System;
  namespace ILRuntime.Runtime.Generated
 {
    class System_Threading_WaitCallback_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
          Type arrType = typeof(System.Threading.WaitCallback);
          // The lambda's argument s becomes the element count of the new array.
          app.RegisterCLRCreateArrayInstance(arrType, s => new System.Threading.WaitCallback[s]);
        }
    }
}
