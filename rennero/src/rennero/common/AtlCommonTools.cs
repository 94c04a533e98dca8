/*
 * Shared constants and helpers: web addresses for update, licence, order and other pages in a
 * default, Spanish and English variant, a contact address, and the volume label expected on the
 * driver CD. GetAssemblyVersion packs an assembly version into a single integer. GetRenneroCD
 * looks for the CD drive whose label matches RENNERO_CDROM_PILOTES; when none is found, a task
 * dialog asks the user to insert it, open a page or give up.
 */
using System;
using System.IO;
using rennero.om;

using PSTaskDialog;

using System.Windows;
using System.Windows.Markup;
using rennero.Properties;
using System.Reflection;

namespace rennero.common
{
    public static class AtlCommonTools
    {
        public const int RF_FERMERMESSAGE = 0xA200;

        /// <summary>
        /// These addresses are static fields, not const, so any code can reassign them at run time.
        /// Each group has a default, an _ES and an _EN variant.
        /// </summary>
        public static string WEBSITE_RENNERO_UPDATER =  "http://www.vendor.example/gaguinu/updater.xml";

        public static string WEBSITE_RENNERO_UPDATER_ES = "http://www.vendor.example/es/gaguinu/updater.xml";

        public static string WEBSITE_RENNERO_UPDATER_EN = "http://www.vendor.example/en/gaguinu/updater.xml";

        public static string WEBSITE_RENNERO_CHECKER = "http://www.vendor.example/gaguinu/checker.xml";

        public static string WEBSITE_RENNERO_CHECKER_ES = "http://www.vendor.example/es/gaguinu/checker.xml";

        public static string WEBSITE_RENNERO_CHECKER_EN = "http://www.vendor.example/en/gaguinu/checker.xml";

        public static string WEBSITE_RENNERO_RUNTIMES = "http://www.vendor.example/gaguinu/runtimes.xml";

        public static string WEBSITE_RENNERO_RUNTIMES_ES = "http://www.vendor.example/es/gaguinu/runtimes.xml";

        public static string WEBSITE_RENNERO_RUNTIMES_EN = "http://www.vendor.example/en/gaguinu/runtimes.xml";

        public static string WEBSITE_RENNERO = "http://www.vendor.example";

        public static string WEBSITE_RENNERO_ES = "http://www.vendor.example/es";

        public static string WEBSITE_RENNERO_EN = "http://www.vendor.example/en";

        public static string WEBSITE_RENNERO_LICENSE = "http://www.vendor.example/gaguinu/activation-gaguinu.xml";

        public static string WEBSITE_RENNERO_LICENSE_ES = "http://www.vendor.example/es/gaguinu/activation-gaguinu.xml";

        public static string WEBSITE_RENNERO_LICENSE_EN = "http://www.vendor.example/en/gaguinu/activation-gaguinu.xml";

        public static string WEBSITE_RENNERO_ORDER = "http://www.vendor.example/gaguinu/order.xml";

        public static string WEBSITE_RENNERO_ORDER_ES = "http://www.vendor.example/es/gaguinu/prices.xml";

        public static string WEBSITE_RENNERO_ORDER_EN = "http://www.vendor.example/en/gaguinu/order.xml";

        public static string WEBSITE_RENNERO_QUIZ = "http://www.vendor.example/gaguinu/quiz-fr.xml";

        public static string WEBSITE_RENNERO_QUIZ_ES = "http://www.vendor.example/es/gaguinu/quiz-fr.xml";

        public static string WEBSITE_RENNERO_QUIZ_EN = "http://www.vendor.example/en/gaguinu/quiz-fr.xml";

        public static string WEBSITE_RENNERO_DONS = "http://www.vendor.example/gaguinu/dons.xml";

        public static string WEBSITE_RENNERO_DONS_ES = "http://www.vendor.example/es/gaguinu/dons.xml";

        public static string WEBSITE_RENNERO_DONS_EN = "http://www.vendor.example/en/gaguinu/dons.xml";

        public static string WEBSITE_RENNERO_GOOGLEPLUS_FR = "https://plus.google.com/000000000000000000000/posts";

        public static string WEBSITE_RENNERO_GOOGLEPLUS_ES = "https://plus.google.com/000000000000000000000/posts";

        public static string WEBSITE_RENNERO_GOOGLEPLUS_EN = "https://plus.google.com/000000000000000000000/posts";

        public static string WEBSITE_RENNERO_TWITTER_FR = "https://twitter.com/ExampleVendor";

        public static string WEBSITE_RENNERO_TWITTER_ES = "https://twitter.com/ExampleVendor";

        public static string WEBSITE_RENNERO_TWITTER_EN = "https://twitter.com/ExampleVendor";

        public static string WEBSITE_RENNERO_FACEBOOK_FR = "http://www.facebook.com/example.vendor";

        public static string WEBSITE_RENNERO_FACEBOOK_ES = "http://www.facebook.com/example.vendor";

        public static string WEBSITE_RENNERO_FACEBOOK_EN = "http://www.facebook.com/example.vendor";

        public static string WEBSITE_RENNERO_GOOGLE_PLAY = "https://play.google.com/store/apps";

        public static string EMAIL_GENERAL = "info@vendor.example";

        /// <summary>
        /// Compared without regard to case with each CD drive's volume label in GetRenneroCD.
        /// </summary>
        public static string RENNERO_CDROM_PILOTES = "rennero_2012";



        /// <summary>
        /// Convert the version number into an integer.
        /// </summary>
        public static int GetAssemblyVersion(Assembly assembly)
        {
            // Only Major, Minor and Build are used; Revision is ignored.
            Version version = assembly.GetName().Version;
            int build = version.Build;

            // Build is scaled to three digits: 5 becomes 500, 45 becomes 450 and 123 stays 123. So
            // version 2.3.5 gives 20000 + 3000 + 500 = 23500, and 2.3.45 gives 23450.
            if (build < 10)
            {
                build = build * 100;
            }
            else if (build < 100)
            {
                build = build * 10;
            }

            return (version.Major * 10000) + (version.Minor * 1000) + build;
        }

        /// <summary>
        /// Get the standard Gaguinu CD path
        /// </summary>
        public static string GetRenneroCD(bool showError, string siteCdrom)
        {
            // Retour
            string cdromPath = string.Empty;

            // Trouver le bon cdrom
            DriveInfo[] drives = DriveInfo.GetDrives();
            // The loop has no break, so when several ready CD drives carry the label, the last one
            // in GetDrives order wins.
            foreach (DriveInfo drive in drives)
            {
                if (drive.DriveType == DriveType.CDRom)
                {
                    // A drive with no disc is not ready, and reading VolumeLabel on it would
                    // throw, so it gets null and is skipped.
                    string volumeLabel = (drive.IsReady) ? drive.VolumeLabel : null;
                    if (volumeLabel != null && volumeLabel.ToUpper() == RENNERO_CDROM_PILOTES.ToUpper())
                    {
                        // Name is the drive root, for example "D:\".
                        cdromPath = drive.Name;
                    }
                }
            }

            // Without showError, a missing CD returns the empty string and shows no dialog.
            if (string.IsNullOrEmpty(cdromPath) && showError)
            {
                // Afficher les commandes
                int cmdResult = cTaskDialog.ShowCommandBox(
                    Resources.txtCDROM,
                    Resources.txtErreurCDROM,
                    Resources.txtInsererCDROM,
                    Resources.txtDescCDROM,
                    string.Empty,
                    string.Empty,
                    Resources.txtCDROMCommandes,
                    true,
                    eSysIcons.Warning,
                    eSysIcons.Information);

                switch (cmdResult)
                {
                    // Command 0 repeats the whole scan recursively, so the dialog comes back until
                    // the CD is found or another command is chosen.
                    case 0:
                        cdromPath = GetRenneroCD(showError, siteCdrom);
                        break;

                    // Opening the page leaves cdromPath empty, so the caller gets an empty string,
                    // not null.
                    case 1:
                        AtlOutilsCommun.LaunchWebPage(siteCdrom, true);
                        break;

                    // Any other result, such as closing the dialog, returns null, unlike the empty
                    // string returned on the other paths.
                    default:
                        cdromPath = null;
                        break;
                }
            }

            return cdromPath;
        }
    }
}
