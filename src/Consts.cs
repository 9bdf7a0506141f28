/*
 * Holds compile-time string constants for update servers, error reporting, log shipping, release
 * identity and plugin naming, so other code reads them from one place.
 */
namespace App
{
    public static class Consts
    {
        public const string StandbyUpdateServer = "https://plugin.updates.example/";
        public const string UpdateServer = "https://plugin.updates.example/";
        public const string SentryDsn = "<SENTRY_DSN>";
        public const string ElkUrl = "https://logs.example";
        /// <summary>
        /// Being const, these values are copied into calling assemblies at compile time, so
        /// changing one means rebuilding those callers.
        /// </summary>
        public const string ReleaseVersion = "0.1.0";
        public const string ReleaseType = "dev";
        public const string PluginProjectName = "iiko-cancel";
        public const string PluginFolderName = "Resto.Front.Api.DeliveryCancel";
        public const string ProjectName = "version_control";
    }
}
