// Stand-in for the customised AutoUpdaterDotNET updater that no package registry serves. Only the
// members MainForm uses: Start fetches the remote XML from the update server, downloads every
// component newer than the installed one next to the executable, records its version and path in
// SiriusII_Local_Config.xml and offers a newer Software setup, which MainForm runs at close.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Sirius;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public enum RemindLaterFormat { Minutes, Hours, Days }

        public static string Setup_Path = String.Empty;
        public static bool StartSetUp;
        // Set by MainForm; this stand-in asks once per Start and keeps no reminder.
        public static bool LetUserSelectRemindLater;
        public static int RemindLaterAt;
        public static RemindLaterFormat RemindLaterTimeSpan;
        public static volatile bool UpdateFinished;
        public static volatile bool UpdateFail;
        public static volatile bool connectionFailed;

        // Elements of the remote and the local XML, each with "version" and "Path".
        static readonly string[] Components = { "Software", "Firmware", "CFG2Sensors", "CFG3Sensors", "CFG4Sensors", "CFGZip", "DataLinkerDriver", "InfoText" };

        /// <summary>
        /// Returns at once; the work runs in the background and ends by setting UpdateFinished.
        /// </summary>
        public static void Start(string remoteXmlName, ComponentLocalVersion installed, string login, string password, string serverFolder, string serverUrl)
        {
            connectionFailed = false;
            UpdateFail = false;
            Thread worker = new Thread(() => Update(remoteXmlName, installed, login, password, serverFolder, serverUrl));
            worker.IsBackground = true;
            worker.Start();
        }

        static void Update(string remoteXmlName, ComponentLocalVersion installed, string login, string password, string serverFolder, string serverUrl)
        {
            Version[] installedVersions = { installed.Application, installed.FW, installed.CFG2S, installed.CFG3S, installed.CFG4S, installed.CFGZip, installed.DrvDownloaded, installed.InfoText };
            string appFolder = Path.GetDirectoryName(Application.ExecutablePath);
            string baseUrl = serverUrl + serverFolder;
            WebClient client = new WebClient();
            client.Credentials = new NetworkCredential(login, password);

            XmlDocument remote = new XmlDocument();
            remote.XmlResolver = null;
            try
            {
                remote.LoadXml(client.DownloadString(baseUrl + remoteXmlName));
            }
            catch
            {
                connectionFailed = true;
                UpdateFinished = true;
                return;
            }

            try
            {
                string localXmlPath = Path.Combine(appFolder, "SiriusII_Local_Config.xml");
                XmlDocument local = new XmlDocument();
                local.XmlResolver = null;
                local.Load(localXmlPath);

                for (int i = 0; i < Components.Length; i++)
                {
                    XmlNode component = remote.GetElementsByTagName(Components[i])[0];
                    if (component == null)
                    {
                        continue;
                    }
                    Version remoteVersion = ParseVersion(component.SelectSingleNode("version").InnerText);
                    string remotePath = component.SelectSingleNode("Path").InnerText;
                    // CompareTo counts a missing installed version as older.
                    if (remoteVersion.CompareTo(installedVersions[i]) <= 0)
                    {
                        continue;
                    }
                    string url = baseUrl + remotePath.TrimStart('\\').Replace('\\', '/');
                    string file = appFolder + remotePath.Replace('\\', Path.DirectorySeparatorChar);

                    if (Components[i] == "Software")
                    {
                        if (MessageBox.Show("A new version (" + remoteVersion + ") of this program is available.\n\nDownload it and install it when the program closes?",
                                            "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        {
                            continue;
                        }
                        if (Download(client, url, file))
                        {
                            Setup_Path = file;
                            StartSetUp = true;
                        }
                        continue;
                    }

                    if (Download(client, url, file))
                    {
                        // The local file holds every element: InitLoadLocalXML saved it from the
                        // embedded default before Start.
                        XmlNode localComponent = local.GetElementsByTagName(Components[i])[0];
                        localComponent.SelectSingleNode("version").InnerText = remoteVersion.ToString();
                        localComponent.SelectSingleNode("Path").InnerText = remotePath;
                    }
                }
                local.Save(localXmlPath);
            }
            catch
            {
                UpdateFail = true;
            }
            UpdateFinished = true;
        }

        static bool Download(WebClient client, string url, string file)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                client.DownloadFile(url, file);
                // The setup and the driver installer served here are scripts, which the program
                // starts (Process.Start): on this host a script needs its execute bit.
                if (file.EndsWith(".sh"))
                {
                    Process.Start("chmod", "+x \"" + file + "\"").WaitForExit();
                }
                return true;
            }
            catch
            {
                UpdateFail = true;
                return false;
            }
        }

        // Same reading as MainForm's: "3" means 3.0, unreadable text means 0.0.
        static Version ParseVersion(string text)
        {
            if (!text.Contains("."))
            {
                text += ".0";
            }
            try
            {
                return new Version(text);
            }
            catch
            {
                return new Version("0.0");
            }
        }
    }
}
