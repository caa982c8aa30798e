namespace SyviRia.Dalberio.Common
{
    /// <summary>
    /// File names of the app's local databases.
    /// </summary>
    public static class DalberioConstants
    {
        public const string LocalUsersDataBaseName = "dalberio_usuarios.db3";

        public const string MobileDatabaseName = "dalberio_mobile.db3";

        public const string CloudDatabaseName = "dalberio_cloud.db3";
    }
}
