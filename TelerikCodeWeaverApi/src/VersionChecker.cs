/*
 * Exposes a current version and a friendly version name as static read-only properties, each
 * getter returning a fixed string literal without reading any outside source.
 */
namespace Telerik.CodeWeaver.Api
{
    using System;

    internal class VersionChecker
    {
        const string CURRENT_VERSION_REGISTRY_KEY = "Software\\Telerik\\JustMock\\1.0\\Version";
        const string CURRENT_VERSION_FRIENDLY_NAME = "VersionFriendlyName";


        internal static string CurrentVersion
        {
            get
            {
                return "";
            }
        }

        internal static string VersionFriendlyName
        {
            get
            {
                return "";
            }
        }
    }
}
