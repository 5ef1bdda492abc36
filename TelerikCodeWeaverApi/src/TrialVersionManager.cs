/*
 * Tracks a per-user trial period through an encrypted install record kept in a registry value
 * under the current user. When IsTrial is true, GetTrialDaysLeft counts whole days since the
 * install time against TRIAL_DAYS, and IsExpired tests that count. GetInstallTime reads the
 * install time once and caches it in a static field. That first read parses the stored record
 * through TrialInfo, and if the record is missing, unreadable or from another major.minor version,
 * it writes a fresh one stamped with the current time.
 */
using System;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace Telerik.CodeWeaver.Api
{
    /// <summary>
    /// Manages the Trial Version functionality
    /// </summary>
    internal class TrialVersionManager
    {
        private static readonly string MSNT_REGISTRY_HIVE = "Software\\Microsoft\\MSNT";
        private static readonly string MSNT_VALUE_NAME = "Ext_e";
        private static readonly int TRIAL_DAYS = 30;


        private static DateTime? installTime = null;


        /// <summary>
        /// Determines whether the trial version is expired.
        /// </summary>
        internal static bool IsExpired()
        {
            if (IsTrial)
            {
                // GetTrialDaysLeft clamps at zero, so this is true exactly when the count has
                // reached zero.
                return GetTrialDaysLeft() <= 0;
            }

            return false;
        }

        /// <summary>
        /// Gets the trial version days left.
        /// </summary>
        internal static int GetTrialDaysLeft()
        {
            if (IsTrial)
            {
                // Days truncates, so an install 10.9 days ago gives 10 and leaves 30 - 10 = 20.
                // After 45 days, Math.Max turns -15 into 0. A DateTime.MinValue install time also
                // yields 0.
                TimeSpan span = DateTime.Now - GetInstallTime();
                return Math.Max(TRIAL_DAYS - span.Days, 0);
            }

            // -1 marks the non-trial case, distinct from the 0 of an expired trial.
            return -1;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is trial.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is trial; otherwise, <c>false</c>.
        /// </value>
        internal static bool IsTrial
        {
            get
            { 
                return false; 
            }
        }

        private static DateTime GetInstallTime()
        {
            // Only the first call reaches the registry, and later calls reuse the cached result,
            // including a DateTime.MinValue from a failed read.
            if (installTime == null)
            {
                installTime = RetrieveOrSetInstallTime();
            }

            return installTime.Value;
        }

        private static DateTime RetrieveOrSetInstallTime()
        {
            try
            {
                using (var subKey = Registry.CurrentUser.CreateSubKey(MSNT_REGISTRY_HIVE))
                {
                    string encryptedTrialInfoString = subKey.GetValue(MSNT_VALUE_NAME) as string;
                    var trialInfo = TrialInfo.CreateFromEncryptedString(encryptedTrialInfoString);

                    // A record from another major.minor version restarts the trial at the current
                    // time.
                    if (trialInfo == null || !trialInfo.AreEqualMajorAndMinorVersion(VersionChecker.CurrentVersion))
                    {
                        trialInfo = new TrialInfo(VersionChecker.CurrentVersion, DateTime.Now);
                        subKey.SetValue(MSNT_VALUE_NAME, trialInfo.ToEncryptedString());
                    }

                    return trialInfo.InstallTime;
                }
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        private class TrialInfo
        {
            private static readonly char separator = '@';
            private static readonly char versionSeparator = '.';

            public TrialInfo(string version, DateTime installTime)
            {
                this.Version = version;
                this.InstallTime = installTime;
            }

            public string Version { get; private set; }

            public DateTime InstallTime { get; private set; }

            public bool AreEqualMajorAndMinorVersion(string versionToCompare)
            {
                var currentParts = this.Version.Split(versionSeparator);
                var otherParts = versionToCompare.Split(versionSeparator);

                // Compares only the first two dot-separated parts, as strings: 2.1.5 matches
                // 2.1.9, but 2.1 does not match 2.10. A version with no dot makes index 1 throw.
                return currentParts[0] == otherParts[0] && currentParts[1] == otherParts[1];
            }

            public static TrialInfo CreateFromEncryptedString(string encryptedString)
            {
                if (!String.IsNullOrEmpty(encryptedString))
                {
                    string decryptedString = EncryptionUtil.Decrypt(encryptedString);
                    // A valid record is version@ticks, so 1.2.3@1000 gives version 1.2.3 and ticks
                    // 1000. Text that does not split into exactly two parts, or whose second part
                    // is not a long, yields null.
                    string[] parts = decryptedString.Split(new char[] { separator }, StringSplitOptions.RemoveEmptyEntries);

                    if (parts.Length == 2)
                    {
                        long installTimeTicks;
                        if (long.TryParse(parts[1], out installTimeTicks))
                        {
                            return new TrialInfo(parts[0], new DateTime(installTimeTicks));
                        }
                    }
                }

                return null;
            }

            public string ToEncryptedString()
            {
                string str = this.Version + separator + this.InstallTime.Ticks;
                return EncryptionUtil.Encrypt(str);
            }
        }
    }
}
