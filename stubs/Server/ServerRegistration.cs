// Stand-in for the native COM server's registration: hands the ole32 stand-in a factory for the
// server's classes.
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.xDeskControlsSvr.Server
{
   public static class ServerRegistration
   {
      private delegate IntPtr ClassFactory(ref Guid Clsid);

      /// <summary>
      /// Held here so the delegate outlives the native pointer that ole32 keeps.
      /// </summary>
      private static ClassFactory m_Factory;

      [DllImport("ole32")]
      private static extern void SetClassFactory(ClassFactory Factory);

      /// <summary>
      /// What regsvr32 does for the real server.
      /// </summary>
      public static void Register()
      {
         m_Factory = CreateInstance;
         SetClassFactory(m_Factory);
      }

      private static IntPtr CreateInstance(ref Guid Clsid)
      {
         foreach (Type ServerClass in typeof(ServerRegistration).Assembly.GetExportedTypes())
            if (ServerClass.GUID == Clsid && !ServerClass.IsImport)
               return Marshal.GetIUnknownForObject(Activator.CreateInstance(ServerClass));
         return IntPtr.Zero;
      }
   }
}
