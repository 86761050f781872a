// Stand-in for IKS.DTM.FDT.Runtime.CRTRegisterServices of the outside library IKS.DTM.FDT.Runtime,
// which no registry serves: writes and removes the registry key that a frame reads to find a DTM.
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace IKS.DTM.FDT.Runtime
{
    public static class CRTRegisterServices
    {
        public enum RTCommProtocolId
        {
            Hart
        }

        public static void Register(Type t, RTCommProtocolId protocol)
        {
            ProgIdAttribute progId = (ProgIdAttribute)Attribute.GetCustomAttribute(t, typeof(ProgIdAttribute));
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(KeyName(t)))
            {
                key.SetValue("ProgID", progId.Value);
                key.SetValue("Protocol", protocol.ToString());
            }
        }

        public static void Unregister(Type t)
        {
            Registry.ClassesRoot.DeleteSubKeyTree(KeyName(t), false);
        }

        private static string KeyName(Type t)
        {
            return @"CLSID\" + t.GUID.ToString("B");
        }
    }
}
