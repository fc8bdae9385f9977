/*
 * Defines the key constants for the backup target form in the admin area, all in one flat class.
 * Each value is "admin.backupTarget." followed by the camelCase member name: for example,
 * S3Endpoint gives "admin.backupTarget.s3Endpoint".
 */
namespace DraraRia
{
    public static partial class LocalizationKeys
    {
        public static partial class Admin
        {
            public static class BackupTarget
            {
                public const string AccessKey = "admin.backupTarget.accessKey";

                public const string Bucket = "admin.backupTarget.bucket";

                public const string ClientId = "admin.backupTarget.clientId";

                public const string Drive = "admin.backupTarget.drive";

                /// <summary>
                /// Enabled and EnabledCaption are separate keys. PathStyle and PathStyleCaption,
                /// further down, follow the same "Caption" suffix.
                /// </summary>
                public const string Enabled = "admin.backupTarget.enabled";

                public const string EnabledCaption = "admin.backupTarget.enabledCaption";

                /// <summary>
                /// FingerprintHint, NameHint, SecretHint and SftpHostHint each add "Hint" to a
                /// stem. FingerprintHint, NameHint and SftpHostHint match a field key of the same
                /// stem; SecretHint stands beside SecretKey, not beside a "Secret" key.
                /// </summary>
                public const string Fingerprint = "admin.backupTarget.fingerprint";

                public const string FingerprintHint = "admin.backupTarget.fingerprintHint";

                public const string Help = "admin.backupTarget.help";

                public const string Kind = "admin.backupTarget.kind";

                public const string Login = "admin.backupTarget.login";

                /// <summary>
                /// Name has two partners, NameHint and NameRequired. NameRequired's value ends in
                /// "nameRequired".
                /// </summary>
                public const string Name = "admin.backupTarget.name";

                public const string NameHint = "admin.backupTarget.nameHint";

                public const string NameRequired = "admin.backupTarget.nameRequired";

                public const string New = "admin.backupTarget.new";

                /// <summary>
                /// Passphrase, Password and PrivateKey are three unrelated keys. Nothing in their
                /// values ties one to another.
                /// </summary>
                public const string Passphrase = "admin.backupTarget.passphrase";

                public const string Password = "admin.backupTarget.password";

                public const string Path = "admin.backupTarget.path";

                public const string PathStyle = "admin.backupTarget.pathStyle";

                public const string PathStyleCaption = "admin.backupTarget.pathStyleCaption";

                public const string Port = "admin.backupTarget.port";

                public const string PrivateKey = "admin.backupTarget.privateKey";

                public const string Region = "admin.backupTarget.region";

                public const string Retention = "admin.backupTarget.retention";

                public const string S3Endpoint = "admin.backupTarget.s3Endpoint";

                public const string SecretHint = "admin.backupTarget.secretHint";

                public const string SecretKey = "admin.backupTarget.secretKey";

                /// <summary>
                /// SftpHost keeps "Sftp" in its segment, "sftpHost", while Port, Login and Path
                /// carry no such prefix.
                /// </summary>
                public const string SftpHost = "admin.backupTarget.sftpHost";

                public const string SftpHostHint = "admin.backupTarget.sftpHostHint";

                public const string Subtitle = "admin.backupTarget.subtitle";

                public const string Tenant = "admin.backupTarget.tenant";

                public const string Title = "admin.backupTarget.title";
            }
        }
    }
}
