/*
 * Groups compile-time constants for the plugin: the licensed module identifier, a user PIN, Sentry
 * and log service endpoints, and release and naming strings.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// Описание констант
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// Идентификатор лицензируемого модуля
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// Because these are const, callers in other assemblies embed the values when compiled and
        /// need rebuilding after a change.
        /// </summary>
        public const string ReleaseVersion = "0.5.69";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
