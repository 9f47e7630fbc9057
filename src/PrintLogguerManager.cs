namespace Valvovo.Printing
{
    /// <summary>
    /// Settings of the crash reports this module uploads.
    /// </summary>
    static class PrintLogguerManager
    {
        public static class Properties
        {
            /// <summary>
            /// The filter that the module's crash reports are searched by.
            /// </summary>
            public static readonly string CrashSearchFilter = "PrintingExeption";
        }
    }
}
