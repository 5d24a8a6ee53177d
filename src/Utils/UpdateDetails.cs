using System;
using System.Globalization;

namespace Nimble.Utils
{
    /// <summary>
    /// Holds one available release, parsed from at least four string parts in a fixed order:
    /// version, release date, download URL and release-notes URL. Parts after the fourth are
    /// ignored. The parameterless constructor leaves every property unset, so a caller can report a
    /// result through the flag and message properties alone.
    /// </summary>
    internal class UpdateDetails
    {
        public UpdateDetails(string[] updateDetails)
        {
            if (updateDetails == null)
            {
                throw new ArgumentException("Update details should at least have four parts: The version, the release date, the download url and the release notes url. This one is empty.");
            }

            if (updateDetails.Length < 4)
            {
                throw new ArgumentException("Update details should at least have four parts: The version, the release date, the download url and the release notes url. This one only has " + updateDetails.Length.ToString() + " parts.");
            }

            this.AssemblyVersion = new AssemblyVersion(updateDetails[0]);
            // The date must be exactly eight digits in year, month, day order, parsed with the
            // invariant culture. Any other form throws FormatException.
            ReleaseDate = DateTime.ParseExact(updateDetails[1], "yyyyMMdd", CultureInfo.InvariantCulture);
            DownloadUrl = updateDetails[2];
            ReleaseNotesUrl = updateDetails[3];
        }

        /// <summary>
        /// Only the parsing constructor sets this, because the setter is private.
        /// </summary>
        public AssemblyVersion AssemblyVersion { get; private set; }

        public string DownloadUrl { get; set; }

        public string ReleaseNotesUrl { get; set; }

        public DateTime ReleaseDate { get; set; }

        public UpdateDetails()
        {
        }

        /// <summary>
        /// Neither constructor sets these four properties, so they keep their default values until
        /// a caller assigns them.
        /// </summary>
        public bool UpdateRecommended { get; set; }
        public bool Error { get; set; }
        public string Message { get; set; }
        public string ErrorMessage { get; set; }
    }
}
