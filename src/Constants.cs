/*
 * Supplies the registry subkey paths that RegistryUtils opens; SOFTWARE1 ends in a backslash so
 * callers can append a package name.
 */
namespace EZDoubleClickFilter
{
    class Constants
    {

        public Constants() { }

        public static class REGISTRY_KEYS
        {
            public static readonly string SOFTWARE = "Software\\VALRAVIK\\EZFilter" ;
            public static readonly string SOFTWARE1 = "Software\\VALRAVIK\\";
            public static readonly string SOFTWARE2 = "Software\\VALRAVIKRegister";
        }
    }
}
