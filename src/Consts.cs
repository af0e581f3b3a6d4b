/*
 * Holds compile-time constants for the plugin: a license module id, a user PIN, monitoring
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Const values are compiled into every assembly that references them, so a change here
        /// needs those callers rebuilt.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<iiko-user-pin>";
        public const string SentryDsn = "https://<sentry-key>@sentry.monitoring.example/27";
        public const string ElkUrl = "https://logs.monitoring.example";
        public const string ReleaseVersion = "0.5.1.207";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
