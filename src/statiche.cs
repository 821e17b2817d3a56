namespace LaRegolaSpia
{
    /// <summary>
    /// The program's shared state, set by Program.Startup before FormMain is built.
    /// </summary>
    static class statiche
    {
        public static string ExecutionPath;
        public static string DBFileName;
        public static string configFileName;
        public static LottoLibraryDL.ArchivioEstrazioni archivio;
        /// <summary>
        /// The id that this program hands to the activation check.
        /// </summary>
        public static string uniqueSoftwareId = "LaRegolaSpia";
        /// <summary>
        /// False until the activation check succeeds.
        /// </summary>
        public static bool licenziato = false;
    }
}
