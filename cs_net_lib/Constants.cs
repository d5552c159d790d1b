namespace cs_net_lib
{
    public static class Constants
    {
        // Tekla Structures' value of an undefined double attribute.
        public const double DEF = -2147483648.0;

        public enum ConnectionType
        {
            CAST_UNIT,
            SUBASSEMBLY
        }

        // The version of the calling plug-in assembly, as text.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetProtectedVersion()
        {
            return System.Reflection.Assembly.GetCallingAssembly().GetName().Version.ToString();
        }
    }
}
