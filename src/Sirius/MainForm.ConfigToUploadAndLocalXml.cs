/*
 * Restores the pending ECU upload settings and the matching form controls from the configuration
 * last read from the ECU, turns stored integer codes into display text, and at start-up merges the
 * locally saved version catalogue into the embedded default XML. ReSetConfigToUpload reads every
 * value from ECURealConfig, so that object has to hold the ECU's values before the call.
 * InitLoadLocalXML works in one pass. It ensures the working folders exist, loads the local file
 * and the embedded template, and copies the update file name and each component's version and path
 * from the local document. Those values go into InstalledVersions and the path fields, and from
 * there into the template. It then saves the template over the local file. Along the way it
 * decrypts the stored server settings, and a write-permission failure shows an error and exits the
 * application.
 */
#region Usings

using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using System.Management;

// The AutoUpdate classes
#endregion

namespace Sirius
{
    public partial class MainForm : Form
    {
        #region Methods

        #region Reset Configuration To Upload from File

        /// <summary>
        /// Reset the Configuration data that will be Uploaded to ECU. 
        /// </summary>
        /// <param name="IsFront">Is a Front Configuration</param>
        private void ReSetConfigToUpload(bool IsFront)
        {
            // When IsFront is true this branch restores the rear sensor distances, rear zones and
            // ConfigurationMode. When it is false, the other branch restores the front zones, the
            // activation flags and the timeout. Each branch first copies values into Config2Upload
            // and then pushes the same values into the controls, so the pending upload and what
            // the form shows end up equal.
            if (IsFront)
            {
                // Config2Upload is overwritten field by field rather than replaced, so any field
                // not listed in this branch keeps whatever value was pending before the reset.
                Config2Upload.SensorDistCentralRear = ECURealConfig.SensorDistCentralRear;
                Config2Upload.SensorDistSideRear = ECURealConfig.SensorDistSideRear;

                Config2Upload.RearDynamicCentralZone = ECURealConfig.RearDynamicCentralZone;
                Config2Upload.RearDynamicSideZone = ECURealConfig.RearDynamicSideZone;

                Config2Upload.RearStaticCentralZone = ECURealConfig.RearStaticCentralZone;
                Config2Upload.RearStaticSideZone = ECURealConfig.RearStaticSideZone;

                // The hazard, TB hazard and blind zone groups are copied per sensor position S1 to
                // S4, and the S2S1, S3S2 and S4S3 entries cover the zones between neighbouring
                // positions.
                Config2Upload.RearHazardS1Zone = ECURealConfig.RearHazardS1Zone;
                Config2Upload.RearHazardS2Zone = ECURealConfig.RearHazardS2Zone;
                Config2Upload.RearHazardS3Zone = ECURealConfig.RearHazardS3Zone;
                Config2Upload.RearHazardS4Zone = ECURealConfig.RearHazardS4Zone;

                Config2Upload.RearHazardTBS1Zone = ECURealConfig.RearHazardTBS1Zone;
                Config2Upload.RearHazardTBS2Zone = ECURealConfig.RearHazardTBS2Zone;
                Config2Upload.RearHazardTBS3Zone = ECURealConfig.RearHazardTBS3Zone;
                Config2Upload.RearHazardTBS4Zone = ECURealConfig.RearHazardTBS4Zone;

                Config2Upload.RearBlindS1Zone = ECURealConfig.RearBlindS1Zone;
                Config2Upload.RearBlindS2Zone = ECURealConfig.RearBlindS2Zone;
                Config2Upload.RearBlindS3Zone = ECURealConfig.RearBlindS3Zone;
                Config2Upload.RearBlindS4Zone = ECURealConfig.RearBlindS4Zone;

                Config2Upload.RearBlindS2S1Zone = ECURealConfig.RearBlindS2S1Zone;
                Config2Upload.RearBlindS3S2Zone = ECURealConfig.RearBlindS3S2Zone;
                Config2Upload.RearBlindS4S3Zone = ECURealConfig.RearBlindS4S3Zone;

                // ConfigurationMode is restored only on this branch. The other branch leaves the
                // pending mode and led_Mode untouched.
                Config2Upload.ConfigurationMode = ECURealConfig.ConfigurationMode;

                // SelectedIndex takes the stored distance code directly as a list position. The
                // code therefore has to lie between 0 and the item count minus one, or be -1 to
                // clear the selection. IntIndexDistance2String reads the same positions back as
                // text.
                Dist_Rear_Center_par.SelectedIndex = ECURealConfig.SensorDistCentralRear;
                Dist_Rear_Side_par.SelectedIndex = ECURealConfig.SensorDistSideRear;
                // The zone controls receive exactly the values just stored in Config2Upload. After
                // this reset, the form and the pending upload both match the ECU again.
                Zone_RearDynamicCentral.Value = ECURealConfig.RearDynamicCentralZone;
                Zone_RearDynamicSide.Value = ECURealConfig.RearDynamicSideZone;
                Zone_RearStaticCentral.Value = ECURealConfig.RearStaticCentralZone;
                Zone_RearStaticSide.Value = ECURealConfig.RearStaticSideZone;
                Zone_Rear_Hazard_S1.Value = ECURealConfig.RearHazardS1Zone;
                Zone_Rear_Hazard_S2.Value = ECURealConfig.RearHazardS2Zone;
                Zone_Rear_Hazard_S3.Value = ECURealConfig.RearHazardS3Zone;
                Zone_Rear_Hazard_S4.Value = ECURealConfig.RearHazardS4Zone;
                Zone_Rear_HazardTB_S1.Value = ECURealConfig.RearHazardTBS1Zone;
                Zone_Rear_HazardTB_S2.Value = ECURealConfig.RearHazardTBS2Zone;
                Zone_Rear_HazardTB_S3.Value = ECURealConfig.RearHazardTBS3Zone;
                Zone_Rear_HazardTB_S4.Value = ECURealConfig.RearHazardTBS4Zone;
                Zone_Rear_Blind_S1.Value = ECURealConfig.RearBlindS1Zone;
                Zone_Rear_Blind_S2.Value = ECURealConfig.RearBlindS2Zone;
                Zone_Rear_Blind_S3.Value = ECURealConfig.RearBlindS3Zone;
                Zone_Rear_Blind_S4.Value = ECURealConfig.RearBlindS4Zone;
                Zone_Rear_Blind_S2S1.Value = ECURealConfig.RearBlindS2S1Zone;
                Zone_Rear_Blind_S3S2.Value = ECURealConfig.RearBlindS3S2Zone;
                Zone_Rear_Blind_S4S3.Value = ECURealConfig.RearBlindS4S3Zone;

                // The LED's On state and its colour are set separately here, LimeGreen for enabled
                // and DarkGray for disabled, so any change to one must keep the other in step.
                led_Mode.On = ECURealConfig.ConfigurationMode;
                if (led_Mode.On)
                {
                    led_Mode.Color = Color.LimeGreen;
                }
                else
                {
                    led_Mode.Color = Color.DarkGray;
                }
            }
            else
            {
                // Unlike the rear branch, the front distance codes are copied into Config2Upload
                // here but are not pushed to any list control.
                Config2Upload.SensorDistCentralFront = ECURealConfig.SensorDistCentralFront;
                Config2Upload.SensorDistSideFront = ECURealConfig.SensorDistSideFront;

                Config2Upload.FrontDynamicCentralZone = ECURealConfig.FrontDynamicCentralZone;
                Config2Upload.FrontDynamicSideZone = ECURealConfig.FrontDynamicSideZone;

                Config2Upload.FrontStaticCentralZone = ECURealConfig.FrontStaticCentralZone;
                Config2Upload.FrontStaticSideZone = ECURealConfig.FrontStaticSideZone;

                Config2Upload.FrontHazardS1Zone = ECURealConfig.FrontHazardS1Zone;
                Config2Upload.FrontHazardS2Zone = ECURealConfig.FrontHazardS2Zone;
                Config2Upload.FrontHazardS3Zone = ECURealConfig.FrontHazardS3Zone;
                Config2Upload.FrontHazardS4Zone = ECURealConfig.FrontHazardS4Zone;

                // The activation flags and the deactivation timeout travel with the front
                // settings, so they are restored only when IsFront is false.
                Config2Upload.ActivationByOdometerEnabled = ECURealConfig.ActivationByOdometerEnabled;
                Config2Upload.ActivationBy15 = ECURealConfig.ActivationBy15;
                Config2Upload.DeactivationTimeOut = ECURealConfig.DeactivationTimeOut;

                Zone_FrontDynamicCentral.Value = ECURealConfig.FrontDynamicCentralZone;
                Zone_FrontDynamicSide.Value = ECURealConfig.FrontDynamicSideZone;
                Zone_FrontStaticCentral.Value = ECURealConfig.FrontStaticCentralZone;
                Zone_FrontStaticSide.Value = ECURealConfig.FrontStaticSideZone;
                Zone_Front_Hazard_S1.Value = ECURealConfig.FrontHazardS1Zone;
                Zone_Front_Hazard_S2.Value = ECURealConfig.FrontHazardS2Zone;
                Zone_Front_Hazard_S3.Value = ECURealConfig.FrontHazardS3Zone;
                Zone_Front_Hazard_S4.Value = ECURealConfig.FrontHazardS4Zone;

                ActivationByOdometer.On = ECURealConfig.ActivationByOdometerEnabled;
                led_Activation_by_15.On = ECURealConfig.ActivationBy15;
                // The ternaries apply the same colour rule as led_Mode: LimeGreen when the flag is
                // true, DarkGray otherwise.
                ActivationByOdometer.Color = ECURealConfig.ActivationByOdometerEnabled ? Color.LimeGreen : Color.DarkGray;
                led_Activation_by_15.Color = ECURealConfig.ActivationBy15 ? Color.LimeGreen : Color.DarkGray;
                // DeactivationTimeOut is used as a list position in Ctrl_TimeOut, so it has to lie
                // within that list's item range.
                Ctrl_TimeOut.SelectedIndex = ECURealConfig.DeactivationTimeOut;
            }

            // These four assignments run after either branch. All four System sensor distance
            // fields, front and rear, are therefore refreshed from ECURealConfig whichever side
            // was reset.
            SystemSensorDistanceCentralRear = ECURealConfig.SensorDistCentralRear;
            SystemSensorDistanceSideRear = ECURealConfig.SensorDistSideRear;
            SystemSensorDistanceCentralFront = ECURealConfig.SensorDistCentralFront;
            SystemSensorDistanceSideFront = ECURealConfig.SensorDistSideFront;
        }

        #endregion

        /// <summary>
        /// Integers representing Sensibility are updated with a correspondent value in a string.
        /// </summary>
        /// <param name="Sensibility">The Sensibility has an integer value.</param>
        /// <returns>A string with th sensibility translated</returns>
        private string IntSensibility2StringSensibility(int Sensibility)
        {
            // Maps 0 to Low, 1 to Medium, 2 to High and 3 to Custom. Any other value, such as -1
            // or 4, yields Unknown instead of throwing, so callers get a printable label for every
            // input.
            switch (Sensibility)
            {
                case 0:
                    return "Low";
                case 1:
                    return "Medium";
                case 2:
                    return "High";
                case 3:
                    return "Custom";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Gets the real value of a given index.
        /// </summary>
        /// <param name="Index">The Index selected in the ComboxBox.</param>
        /// <param name="IsCentral">Is central or Side Value</param>
        /// <param name="IsFront">Is Front or Rear</param>
        /// <returns></returns>
        private string IntIndexDistance2String(int Index, bool IsCentral, bool IsFront)
        {
            // Picks one of four distance lists by the two flags, front or rear first and then
            // central or side. Index is a position into that list's Items, so an Index outside the
            // list throws rather than returning a default text.
            if (IsFront)
            {
                if (IsCentral)
                {
                    // Replace removes every case-sensitive occurrence of From from the item text
                    // and keeps the surrounding spaces. For an item reading "From 2.0 m" the
                    // result is " 2.0 m", with its leading space. The same transformation is
                    // applied in all four branches.
                    return Dist_Front_Center_par.Items[Index].ToString().Replace("From", "");
                }
                else
                {
                    return Dist_Front_Side_par.Items[Index].ToString().Replace("From", "");
                }
            }
            else
            {
                if (IsCentral)
                {
                    return Dist_Rear_Center_par.Items[Index].ToString().Replace("From", "");
                }
                else
                {
                    return Dist_Rear_Side_par.Items[Index].ToString().Replace("From", "");
                }
            }
        }

        /// <summary>
        /// Loads the last downloaded XML file to check the local versions installed.
        /// </summary>
        private void InitLoadLocalXML()
        {
            // Only UnauthorizedAccessException is handled here. Any other exception, from
            // directory creation, XML parsing or saving, leaves this method and reaches its
            // caller.
            try
            {
                // Every folder and file path below is built from the directory of the executing
                // assembly, joined with a backslash by plain string concatenation.
                String ConfigurationPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                // The three working folders are created on demand. Creating them in a directory
                // without write access raises UnauthorizedAccessException, which the outer handler
                // turns into an error message and exit.
                if (!Directory.Exists(ConfigurationPath + "\\FactoryConfigurations"))
                {
                    Directory.CreateDirectory(ConfigurationPath + "\\FactoryConfigurations");
                }
                if (!Directory.Exists(ConfigurationPath + "\\Firmware"))
                {
                    Directory.CreateDirectory(ConfigurationPath + "\\Firmware");
                }
                if (!Directory.Exists(ConfigurationPath + "\\DataLinkerDriver"))
                {
                    Directory.CreateDirectory(ConfigurationPath + "\\DataLinkerDriver");
                }

                // The running application's version comes from the entry assembly's name. Later,
                // in the tools section, it is compared with the version recorded in the XML.
                InstalledVersions.Application = Assembly.GetEntryAssembly().GetName().Version;

                // Main Configuration document      
                XmlDocument XmlConf_doc = new XmlDocument();
                // With no resolver set, loading does not fetch any external DTD or entity that the
                // document refers to. The same setting is applied to both documents.
                XmlConf_doc.XmlResolver = null;
                Stream XmlCong_file;
                XmlDocument XmlDefaultConf_doc = new XmlDocument();
                XmlDefaultConf_doc.XmlResolver = null;
                Stream XmlDefaultCong_file;

                // This local file is both the first source read and the destination of the final
                // save, so its content is replaced on every run.
                String Xml_DocPath = ConfigurationPath + "\\SiriusII_Local_Config.xml";

                // The embedded template supplies the structure of the file that will be saved, and
                // the local file only supplies values copied into it. GetManifestResourceStream
                // returns null when no resource has this name. In that case the merge below is
                // skipped and nothing is saved.
                XmlDefaultCong_file = GetType().Assembly.GetManifestResourceStream("Sirius.AutoUpdate.XML_Local_Default.SiriusII_Local_Config.xml");
                try
                {
                    // FileMode.Open requires the file to exist. On the first run, or when opening
                    // fails for any reason, the bare catch falls back to a second stream over the
                    // embedded template. The local and default documents then start with the same
                    // content.
                    XmlCong_file = new FileStream(Xml_DocPath, FileMode.Open);
                }
                catch
                {
                    XmlCong_file = GetType().Assembly.GetManifestResourceStream("Sirius.AutoUpdate.XML_Local_Default.SiriusII_Local_Config.xml");
                }

                // Both streams must exist before anything is parsed. When either is null, no
                // version field, path field or server setting is touched on this run.
                if (XmlCong_file != null && XmlDefaultCong_file != null)
                {
                    // Each stream is fresh, so both documents are parsed from the start. A
                    // malformed local file throws XmlException here, which this method does not
                    // catch.
                    XmlConf_doc.Load(XmlCong_file);
                    XmlDefaultConf_doc.Load(XmlDefaultCong_file);

                    // GetElementsByTagName finds matching elements at any depth, in document
                    // order. An absent tag gives a list with Count 0, which the checks below treat
                    // as the section being missing locally.
                    XmlNodeList XmlNode_list_Tools = XmlConf_doc.GetElementsByTagName("Software");
                    XmlNodeList XmlNode_list_Firmware = XmlConf_doc.GetElementsByTagName("Firmware");
                    XmlNodeList XmlNode_list_CFG2Sensors = XmlConf_doc.GetElementsByTagName("CFG2Sensors");
                    XmlNodeList XmlNode_list_CFG3Sensors = XmlConf_doc.GetElementsByTagName("CFG3Sensors");
                    XmlNodeList XmlNode_list_CFG4Sensors = XmlConf_doc.GetElementsByTagName("CFG4Sensors");
                    XmlNodeList XmlNode_list_FileUpdateInfo = XmlConf_doc.GetElementsByTagName("FileUpdateInfo");
                    XmlNodeList XmlNode_list_DataLinkerDriver = XmlConf_doc.GetElementsByTagName("DataLinkerDriver");
                    XmlNodeList XmlNode_list_InfoText = XmlConf_doc.GetElementsByTagName("InfoText");
                    XmlNodeList XmlNode_list_CFGZip = XmlConf_doc.GetElementsByTagName("CFGZip");

                    // These template nodes are the ones that get written to and later saved. The
                    // local lists above are only read from, except in the tools section, which
                    // also edits the local document in memory.
                    XmlNodeList XmlNodeDefault_list_Tools = XmlDefaultConf_doc.GetElementsByTagName("Software");
                    XmlNodeList XmlNodeDefault_list_Firmware = XmlDefaultConf_doc.GetElementsByTagName("Firmware");
                    XmlNodeList XmlNodeDefault_list_CFG2Sensors = XmlDefaultConf_doc.GetElementsByTagName("CFG2Sensors");
                    XmlNodeList XmlNodeDefault_list_CFG3Sensors = XmlDefaultConf_doc.GetElementsByTagName("CFG3Sensors");
                    XmlNodeList XmlNodeDefault_list_CFG4Sensors = XmlDefaultConf_doc.GetElementsByTagName("CFG4Sensors");
                    XmlNodeList XmlNodeDefault_list_FileUpdateInfo = XmlDefaultConf_doc.GetElementsByTagName("FileUpdateInfo");
                    XmlNodeList XmlNodeDefault_list_DataLinkerDriver = XmlDefaultConf_doc.GetElementsByTagName("DataLinkerDriver");
                    XmlNodeList XmlNodeDefault_list_InfoText = XmlDefaultConf_doc.GetElementsByTagName("InfoText");
                    XmlNodeList XmlNodeDefault_list_CFGZip = XmlDefaultConf_doc.GetElementsByTagName("CFGZip");


                    // LocalFileName stays empty when no FileUpdateInfo element exists. That fails
                    // the Length test below and sends control to the template branch.
                    String LocalFileName = string.Empty;
                    if (XmlNode_list_FileUpdateInfo != null && (XmlNode_list_FileUpdateInfo.Count > 0))
                    {
                        // When several FileUpdateInfo elements exist, each one overwrites
                        // LocalFileName, so only the last one's text is kept.
                        foreach (XmlNode node in XmlNode_list_FileUpdateInfo)
                        {
                            LocalFileName = node.InnerText;
                        }
                    }

                    // A name wrapped in @ on both ends is taken from the local file. For
                    // "@list.xml@" the trims give XML_RemoteFileName "list.xml", and the
                    // still-wrapped text is copied into the template so the marker survives the
                    // save. A lone "@" also passes, since its first and last characters are the
                    // same character, and it yields an empty name.
                    if (LocalFileName.Length > 0 && LocalFileName[0] == '@' && LocalFileName[LocalFileName.Length - 1] == '@')
                    {
                        XML_RemoteFileName = LocalFileName.TrimStart(new char[] { '@' }).TrimEnd(new char[] { '@' });
                        if (XmlNodeDefault_list_FileUpdateInfo != null)
                        {
                            foreach (XmlNode nodedef in XmlNodeDefault_list_FileUpdateInfo)
                            {
                                nodedef.InnerText = LocalFileName;
                            }
                        }
                    }
                    else
                    {
                        // Without the @ markers, including when the local file has no
                        // FileUpdateInfo, the remote name comes from the template. With several
                        // template elements the last one wins, and the template text is saved
                        // unchanged.
                        if (XmlNodeDefault_list_FileUpdateInfo != null)
                        {
                            foreach (XmlNode nodedef in XmlNodeDefault_list_FileUpdateInfo)
                            {
                                XML_RemoteFileName = nodedef.InnerText;
                            }
                        }
                    }

                    // The four encrypted fields are decrypted into LogIn, PassWord, Server_Folder
                    // and Server_Url on every run of this merge. The step does not depend on the
                    // XML content, but it sits inside the stream check, so it is skipped when
                    // either stream is missing.
                    LogIn = StringCrypterDecrypter.DecryptString(Crypted_LogIn);
                    PassWord = StringCrypterDecrypter.DecryptString(Crypted_PassWord);
                    Server_Folder = StringCrypterDecrypter.DecryptString(Crypted_Server_Folder);
                    Server_Url = StringCrypterDecrypter.DecryptString(Crypted_Server_Url);

                    #region Ferramentas

                    // Unlike the sections that follow, the tools section compares the recorded
                    // version with the running application and raises the recorded value when the
                    // application is newer.
                    String VersionTools;
                    if (XmlNode_list_Tools != null && (XmlNode_list_Tools.Count > 0))
                    {
                        // VersionTools starts empty and ends holding the version text of the last
                        // Software element that has a version child. If no element has one, it
                        // stays empty, and that empty text is what the template receives.
                        VersionTools = string.Empty;
                        foreach (XmlNode XmlNode_Tools in XmlNode_list_Tools)
                        {
                            // SelectSingleNode with "version" matches only direct child elements
                            // of that exact lowercase name, while the path children elsewhere are
                            // looked up as "Path" with a capital letter.
                            XmlNode XmlNode_pasta = XmlNode_Tools.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                VersionTools = XmlNode_pasta.InnerText;
                                // Text without a dot gets a minor part, because Version parsing
                                // needs at least two components, so "5" becomes "5.0". Text that
                                // still cannot be parsed, such as an empty string turned into
                                // ".0", is read as 0.0 by the catch below.
                                if (!VersionTools.Contains("."))
                                {
                                    VersionTools += ".0";
                                }
                                Version LastKnowVersionTools;
                                try
                                {
                                    LastKnowVersionTools = new Version(VersionTools);
                                }
                                catch
                                {
                                    LastKnowVersionTools = new Version("0.0");
                                }

                                if (LastKnowVersionTools < InstalledVersions.Application)
                                {
                                    // The raised value is written into the local node and also
                                    // picked up into VersionTools, so the template below receives
                                    // the raised text rather than the original one.
                                    XmlNode_pasta.InnerText = InstalledVersions.Application.ToString();
                                    VersionTools = XmlNode_pasta.InnerText;
                                }
                            }
                        }
                        // Here the text is assigned to each template Software element itself, not
                        // to a version child. Setting InnerText replaces that element's children
                        // with this single string before the save.
                        foreach (XmlNode XmlNode_Tools in XmlNodeDefault_list_Tools)
                        {
                            XmlNode_Tools.InnerText = VersionTools;

                        }
                    }
                    else
                    {
                        // When the local file has no Software element, each template version child
                        // is checked against the running application with the same dot padding and
                        // 0.0 fallback, and raised in place when it is older.
                        foreach (XmlNode XmlNode_Tools in XmlNodeDefault_list_Tools)
                        {
                            XmlNode XmlNode_pasta = XmlNode_Tools.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String temp_pasta = XmlNode_pasta.InnerText;
                                if (!temp_pasta.Contains("."))
                                {
                                    temp_pasta += ".0";
                                }
                                Version LastKnowVersionTools;
                                try
                                {
                                    LastKnowVersionTools = new Version(temp_pasta);
                                }
                                catch
                                {
                                    LastKnowVersionTools = new Version("0.0");
                                }

                                if (LastKnowVersionTools < InstalledVersions.Application)
                                {
                                    XmlNode_pasta.InnerText = InstalledVersions.Application.ToString();
                                }
                            }
                        }
                    }

                    #endregion

                    #region Firmware

                    // The firmware, info text, archive, sensor configuration and driver sections
                    // share one pattern. When local elements are present, their version and Path
                    // are read into InstalledVersions and a path field and then written into the
                    // template. Otherwise the template's own values are read into the same fields
                    // and saved unchanged. No version in these sections is compared with the
                    // running application.
                    if (XmlNode_list_Firmware != null &&
                        (XmlNode_list_Firmware.Count > 0))
                    {
                        foreach (XmlNode XmlNode_Firmware in XmlNode_list_Firmware)
                        {
                            XmlNode XmlNode_pasta = XmlNode_Firmware.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionFirmware = XmlNode_pasta.InnerText;
                                if (!VersionFirmware.Contains("."))
                                {
                                    VersionFirmware += ".0";
                                }
                                Version LastKnowVersionFirmware;
                                try
                                {
                                    LastKnowVersionFirmware = new Version(VersionFirmware);
                                }
                                catch
                                {
                                    LastKnowVersionFirmware = new Version("0.0");
                                }
                                // With several Firmware elements, each one overwrites
                                // InstalledVersions.FW and FWPath, so the last element carrying
                                // each child decides the value. An element lacking a version child
                                // leaves FW as it was before.
                                InstalledVersions.FW = LastKnowVersionFirmware;
                            }
                            XmlNode_pasta = XmlNode_Firmware.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                FWPath = XmlNode_pasta.InnerText;
                            }
                        }
                        // The template receives the values just read. The string form of a parsed
                        // two-part version keeps two parts, so a recorded "3" read as "3.0" is
                        // saved as "3.0".
                        foreach (XmlNode XmlNode_Firmware in XmlNodeDefault_list_Firmware)
                        {
                            XmlNode XmlNode_pasta = XmlNode_Firmware.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InstalledVersions.FW.ToString();
                            }
                            XmlNode_pasta = XmlNode_Firmware.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = FWPath;
                            }
                        }
                    }
                    else
                    {
                        // No Firmware element locally: the template's firmware version and path
                        // become the installed values, and the template node text stays as it was.
                        foreach (XmlNode XmlNode_Firmware in XmlNodeDefault_list_Firmware)
                        {
                            XmlNode XmlNode_pasta = XmlNode_Firmware.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String temp_pasta = XmlNode_pasta.InnerText;
                                if (!temp_pasta.Contains("."))
                                {
                                    temp_pasta += ".0";
                                }
                                Version LastKnowVersionFirmware;
                                try
                                {
                                    LastKnowVersionFirmware = new Version(temp_pasta);
                                }
                                catch
                                {
                                    LastKnowVersionFirmware = new Version("0.0");
                                }
                                InstalledVersions.FW = LastKnowVersionFirmware;
                            }
                            XmlNode_pasta = XmlNode_Firmware.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                FWPath = XmlNode_pasta.InnerText;
                            }
                        }
                    }


                    #endregion

                    #region InfoText

                    // Info text follows the firmware pattern, with one difference: the recorded
                    // version is only kept when the referenced file actually exists next to the
                    // executable.
                    if (XmlNode_list_InfoText != null &&
                        (XmlNode_list_InfoText.Count > 0))
                    {
                        foreach (XmlNode XmlNode_InfoText in XmlNode_list_InfoText)
                        {
                            XmlNode XmlNode_pasta = XmlNode_InfoText.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionInfoText = XmlNode_pasta.InnerText;
                                if (!VersionInfoText.Contains("."))
                                {
                                    VersionInfoText += ".0";
                                }
                                Version LastKnowVersionInfoText;
                                try
                                {
                                    LastKnowVersionInfoText = new Version(VersionInfoText);
                                }
                                catch
                                {
                                    LastKnowVersionInfoText = new Version("0.0");
                                }
                                InstalledVersions.InfoText = LastKnowVersionInfoText;
                            }
                            XmlNode_pasta = XmlNode_InfoText.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                InfoTextPath = XmlNode_pasta.InnerText;
                                // The existence check joins the executable's directory and the
                                // stored Path by plain concatenation. The stored Path therefore
                                // has to begin with a directory separator for an existing file to
                                // be found.
                                String CurrDir = Path.GetDirectoryName(Application.ExecutablePath);
                                if (!File.Exists(CurrDir + InfoTextPath))
                                {
                                    // When the info text file is missing on disk, the installed
                                    // version is forced to 0.0 whatever version text was read, and
                                    // the template below is written with that 0.0.
                                    InstalledVersions.InfoText = new Version("0.0");
                                }
                            }
                        }
                        // The template gets the possibly reset version and the last Path read, so
                        // the saved file reflects the disk check above.
                        foreach (XmlNode XmlNode_InfoText in XmlNodeDefault_list_InfoText)
                        {
                            XmlNode XmlNode_pasta = XmlNode_InfoText.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InstalledVersions.InfoText.ToString();
                            }
                            XmlNode_pasta = XmlNode_InfoText.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InfoTextPath;
                            }
                        }
                    }
                    else
                    {
                        // No InfoText element locally: the template's version and path are used,
                        // and the same disk check can still lower the installed version to 0.0
                        // while the template text stays unchanged.
                        foreach (XmlNode XmlNode_InfoText in XmlNodeDefault_list_InfoText)
                        {
                            XmlNode XmlNode_pasta = XmlNode_InfoText.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String temp_pasta = XmlNode_pasta.InnerText;
                                if (!temp_pasta.Contains("."))
                                {
                                    temp_pasta += ".0";
                                }
                                Version LastKnowVersionInfoText;
                                try
                                {
                                    LastKnowVersionInfoText = new Version(temp_pasta);
                                }
                                catch
                                {
                                    LastKnowVersionInfoText = new Version("0.0");
                                }
                                InstalledVersions.InfoText = LastKnowVersionInfoText;
                            }
                            XmlNode_pasta = XmlNode_InfoText.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                InfoTextPath = XmlNode_pasta.InnerText;
                                String CurrDir = Path.GetDirectoryName(Application.ExecutablePath);
                                if (!File.Exists(CurrDir + InfoTextPath))
                                {
                                    InstalledVersions.InfoText = new Version("0.0");
                                }
                            }
                        }
                    }


                    #endregion

                    #region CFG Data

                    // The configuration archive section uses the firmware pattern, with results
                    // held in InstalledVersions.CFGZip and CFGZipPath.
                    if (XmlNode_list_CFGZip != null && XmlNode_list_CFGZip.Count > 0)
                    {
                        foreach (XmlNode XmlNode_CFGZip in XmlNode_list_CFGZip)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFGZip.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionCFGZip = XmlNode_pasta.InnerText;
                                if (!VersionCFGZip.Contains("."))
                                {
                                    VersionCFGZip += ".0";
                                }
                                Version LastKnowVersionCFGZip;
                                try
                                {
                                    LastKnowVersionCFGZip = new Version(VersionCFGZip);
                                }
                                catch
                                {
                                    LastKnowVersionCFGZip = new Version("0.0");
                                }
                                InstalledVersions.CFGZip = LastKnowVersionCFGZip;
                            }
                            XmlNode_pasta = XmlNode_CFGZip.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFGZipPath = XmlNode_pasta.InnerText;
                            }
                        }
                        // The template's CFGZip version and Path children are overwritten with the
                        // parsed version and the last path read from the local file.
                        foreach (XmlNode XmlNode_CFGZip in XmlNodeDefault_list_CFGZip)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFGZip.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InstalledVersions.CFGZip.ToString();
                            }
                            XmlNode_pasta = XmlNode_CFGZip.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = CFGZipPath;
                            }
                        }
                    }
                    else
                    {
                        // No CFGZip element locally: the template supplies the installed archive
                        // version and path.
                        foreach (XmlNode XmlNode_CFGZip in XmlNodeDefault_list_CFGZip)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFGZip.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String temp_pasta = XmlNode_pasta.InnerText;
                                if (!temp_pasta.Contains("."))
                                {
                                    temp_pasta += ".0";
                                }
                                Version LastKnowVersionCFGZip;
                                try
                                {
                                    LastKnowVersionCFGZip = new Version(temp_pasta);
                                }
                                catch
                                {
                                    LastKnowVersionCFGZip = new Version("0.0");
                                }
                                InstalledVersions.CFGZip = LastKnowVersionCFGZip;
                            }
                            XmlNode_pasta = XmlNode_CFGZip.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFGZipPath = XmlNode_pasta.InnerText;
                            }
                        }
                    }

                    #endregion

                    #region CFG 2S

                    // The sensor configuration versions are parsed without the dot padding used
                    // elsewhere. A single-number text such as "4" fails to parse and is recorded
                    // and saved as 0.0, while "4.1" is kept as 4.1.
                    if (XmlNode_list_CFG2Sensors != null && (XmlNode_list_CFG2Sensors.Count > 0))
                    {
                        foreach (XmlNode XmlNode_CFG2Sensors in XmlNode_list_CFG2Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG2Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionCFG2S = XmlNode_pasta.InnerText;
                                Version LastKnowVersionCFG2S;
                                try
                                {
                                    LastKnowVersionCFG2S = new Version(VersionCFG2S);
                                }
                                catch
                                {
                                    LastKnowVersionCFG2S = new Version("0.0");
                                }
                                InstalledVersions.CFG2S = LastKnowVersionCFG2S;
                            }
                            XmlNode_pasta = XmlNode_CFG2Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFG2Path = XmlNode_pasta.InnerText;
                            }
                        }
                        // The two-sensor template entries receive InstalledVersions.CFG2S and
                        // CFG2Path, so the saved file carries 0.0 for any version text that did
                        // not parse.
                        foreach (XmlNode XmlNode_CFG2Sensors in XmlNodeDefault_list_CFG2Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG2Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InstalledVersions.CFG2S.ToString();
                            }
                            XmlNode_pasta = XmlNode_CFG2Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = CFG2Path;
                            }
                        }
                    }
                    else
                    {
                        // No CFG2Sensors element locally: the template's version, parsed the same
                        // unpadded way, and its path become the installed values.
                        foreach (XmlNode XmlNode_CFG2Sensors in XmlNodeDefault_list_CFG2Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG2Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionCFG2S = XmlNode_pasta.InnerText;
                                Version LastKnowVersionCFG2S;
                                try
                                {
                                    LastKnowVersionCFG2S = new Version(VersionCFG2S);
                                }
                                catch
                                {
                                    LastKnowVersionCFG2S = new Version("0.0");
                                }
                                InstalledVersions.CFG2S = LastKnowVersionCFG2S;
                            }
                            XmlNode_pasta = XmlNode_CFG2Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFG2Path = XmlNode_pasta.InnerText;
                            }
                        }
                    }

                    #endregion

                    #region CFG 3S

                    // This follows the two-sensor handling, with results held in
                    // InstalledVersions.CFG3S and CFG3Path.
                    if (XmlNode_list_CFG3Sensors != null && (XmlNode_list_CFG3Sensors.Count > 0))
                    {
                        foreach (XmlNode XmlNode_CFG3Sensors in XmlNode_list_CFG3Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG3Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionCFG3S = XmlNode_pasta.InnerText;
                                Version LastKnowVersionCFG3S;
                                try
                                {
                                    LastKnowVersionCFG3S = new Version(VersionCFG3S);
                                }
                                catch
                                {
                                    LastKnowVersionCFG3S = new Version("0.0");
                                }
                                InstalledVersions.CFG3S = LastKnowVersionCFG3S;
                            }
                            XmlNode_pasta = XmlNode_CFG3Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFG3Path = XmlNode_pasta.InnerText;
                            }
                        }
                        // The three-sensor template entries are overwritten with the values read
                        // from the local file.
                        foreach (XmlNode XmlNode_CFG3Sensors in XmlNodeDefault_list_CFG3Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG3Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InstalledVersions.CFG3S.ToString();
                            }
                            XmlNode_pasta = XmlNode_CFG3Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = CFG3Path;
                            }
                        }
                    }
                    else
                    {
                        foreach (XmlNode XmlNode_CFG3Sensors in XmlNodeDefault_list_CFG3Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG3Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionCFG3S = XmlNode_pasta.InnerText;
                                Version LastKnowVersionCFG3S;
                                try
                                {
                                    LastKnowVersionCFG3S = new Version(VersionCFG3S);
                                }
                                catch
                                {
                                    LastKnowVersionCFG3S = new Version("0.0");
                                }
                                InstalledVersions.CFG3S = LastKnowVersionCFG3S;
                            }
                            XmlNode_pasta = XmlNode_CFG3Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFG3Path = XmlNode_pasta.InnerText;
                            }
                        }
                    }

                    #endregion

                    #region CFG 4S

                    // This follows the two-sensor handling, with results held in
                    // InstalledVersions.CFG4S and CFG4Path.
                    if (XmlNode_list_CFG4Sensors != null && (XmlNode_list_CFG4Sensors.Count > 0))
                    {
                        foreach (XmlNode XmlNode_CFG4Sensors in XmlNode_list_CFG4Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG4Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionCFG4S = XmlNode_pasta.InnerText;
                                Version LastKnowVersionCFG4S;
                                try
                                {
                                    LastKnowVersionCFG4S = new Version(VersionCFG4S);
                                }
                                catch
                                {
                                    LastKnowVersionCFG4S = new Version("0.0");
                                }
                                InstalledVersions.CFG4S = LastKnowVersionCFG4S;
                            }
                            XmlNode_pasta = XmlNode_CFG4Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFG4Path = XmlNode_pasta.InnerText;
                            }
                        }
                        // The four-sensor template entries are overwritten with the values read
                        // from the local file.
                        foreach (XmlNode XmlNode_CFG4Sensors in XmlNodeDefault_list_CFG4Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG4Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InstalledVersions.CFG4S.ToString();
                            }
                            XmlNode_pasta = XmlNode_CFG4Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = CFG4Path;
                            }
                        }
                    }
                    else
                    {
                        foreach (XmlNode XmlNode_CFG4Sensors in XmlNodeDefault_list_CFG4Sensors)
                        {
                            XmlNode XmlNode_pasta = XmlNode_CFG4Sensors.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionCFG4S = XmlNode_pasta.InnerText;
                                Version LastKnowVersionCFG4S;
                                try
                                {
                                    LastKnowVersionCFG4S = new Version(VersionCFG4S);
                                }
                                catch
                                {
                                    LastKnowVersionCFG4S = new Version("0.0");
                                }
                                InstalledVersions.CFG4S = LastKnowVersionCFG4S;
                            }
                            XmlNode_pasta = XmlNode_CFG4Sensors.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                CFG4Path = XmlNode_pasta.InnerText;
                            }
                        }
                    }

                    #endregion

                    #region Data Linker Driver

                    // With local DataLinkerDriver elements, the parsed version goes to
                    // InstalledVersions.DrvDownloaded and is written into the template. Without
                    // them, the template's version goes to InstalledVersions.Drv instead. The two
                    // branches therefore fill different fields.
                    if (XmlNode_list_DataLinkerDriver != null &&
                        (XmlNode_list_DataLinkerDriver.Count > 0))
                    {
                        foreach (XmlNode XmlNode_DataLinkerDriver in XmlNode_list_DataLinkerDriver)
                        {
                            XmlNode XmlNode_pasta = XmlNode_DataLinkerDriver.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionDataLinkeDriver = XmlNode_pasta.InnerText;
                                if (!VersionDataLinkeDriver.Contains("."))
                                {
                                    VersionDataLinkeDriver += ".0";
                                }
                                Version LastKnowVersionDataLinkeDriver;
                                try
                                {
                                    LastKnowVersionDataLinkeDriver = new Version(VersionDataLinkeDriver);
                                }
                                catch
                                {
                                    LastKnowVersionDataLinkeDriver = new Version("0.0");
                                }
                                InstalledVersions.DrvDownloaded = LastKnowVersionDataLinkeDriver;
                            }
                            XmlNode_pasta = XmlNode_DataLinkerDriver.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                // DrvPath keeps the last driver Path found in the local file and
                                // is copied into the template below.
                                DrvPath = XmlNode_pasta.InnerText;
                            }
                        }
                        // The template's driver version child receives DrvDownloaded, so the saved
                        // file records the version read from the local file.
                        foreach (XmlNode XmlNode_DataLinkerDriver in XmlNodeDefault_list_DataLinkerDriver)
                        {
                            XmlNode XmlNode_pasta = XmlNode_DataLinkerDriver.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = InstalledVersions.DrvDownloaded.ToString();
                            }
                            XmlNode_pasta = XmlNode_DataLinkerDriver.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                XmlNode_pasta.InnerText = DrvPath;
                            }
                        }
                    }
                    else
                    {
                        // No DataLinkerDriver element locally: the template's version is parsed
                        // with dot padding into InstalledVersions.Drv, and its path into DrvPath.
                        foreach (XmlNode XmlNode_DataLinkerDriver in XmlNodeDefault_list_DataLinkerDriver)
                        {
                            XmlNode XmlNode_pasta = XmlNode_DataLinkerDriver.SelectSingleNode("version");
                            if (XmlNode_pasta != null)
                            {
                                String VersionDataLinkeDriver = XmlNode_pasta.InnerText;
                                if (!VersionDataLinkeDriver.Contains("."))
                                {
                                    VersionDataLinkeDriver += ".0";
                                }
                                Version LastKnowVersionDataLinkeDriver;
                                try
                                {
                                    LastKnowVersionDataLinkeDriver = new Version(VersionDataLinkeDriver);
                                }
                                catch
                                {
                                    LastKnowVersionDataLinkeDriver = new Version("0.0");
                                }
                                InstalledVersions.Drv = LastKnowVersionDataLinkeDriver;
                            }
                            XmlNode_pasta = XmlNode_DataLinkerDriver.SelectSingleNode("Path");
                            if (XmlNode_pasta != null)
                            {
                                DrvPath = XmlNode_pasta.InnerText;
                            }
                        }
                    }

                    #endregion

                    // The local stream is closed before the save. It was opened on the same path
                    // with read-write access and read-only sharing, so writing that file while the
                    // stream is open would fail.
                    XmlCong_file.Close();
                    XmlDefaultCong_file.Close();
                    // The merged template, not the loaded local document, replaces
                    // SiriusII_Local_Config.xml. Elements present only in the local file are
                    // dropped, and the next start reads the template's structure filled with the
                    // merged values.
                    XmlDefaultConf_doc.Save(Xml_DocPath);
                }
            }
            catch (UnauthorizedAccessException)
            {
                // The form is brought to the front before the message box appears.
                // Application.Exit asks all message loops to end, and this method then returns
                // normally to its caller.
                Activate();
                MessageBox.Show("Sirius II has not write permission!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Application.Exit();
            }
        }

        #endregion
    }
}
