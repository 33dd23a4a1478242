/*
 * Compile-time constants for the plugin: a license module number, logging endpoints, release and
 * project identifiers, a user PIN, and key and name pairs for two payment types. Because they are
 * const, each referencing assembly copies the values in at build time.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string SentryDsn = "https://<sentry-key>@sentry.example/86";
        public const string ElkUrl = "https://logs.elk.example";

        public const string ReleaseVersion = "0.14.22";
        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-fps";
        public const string SourceName = "plugin";
        public const string PluginName = "FpsPlugin";

        public const string IikoUserPin = "<iiko-user-pin>";

        /// <summary>
        /// Each payment type has one key constant and one name constant.
        /// </summary>
        public const string NewPayTypeKey = "new_pay_key";
        public const string NewPayTypeName = "NewPay";
        public const string NewPayOfflineTypeKey = "new_pay_offline_key";
        public const string NewPayOfflineTypeName = "NewPayOffline";
    }
}
