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

        // The version of the plug-in assembly that shows the dialog, as text.
        public static string GetProtectedVersion()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetCallingAssembly();
            return assembly.GetName().Version.ToString();
        }
    }
}
