using System;

namespace Sirius
{
    /// <summary>
    /// Installed version of each component, as recorded in the local settings XML. A struct:
    /// MainForm never creates it with new and assigns the fields directly.
    /// </summary>
    public struct ComponentLocalVersion
    {
        public Version Application;
        public Version FW;
        public Version InfoText;
        public Version CFGZip;
        public Version CFG2S;
        public Version CFG3S;
        public Version CFG4S;
        // Driver version reported by the adapter finder.
        public Version Drv;
        // Version of the driver installer downloaded by the updater.
        public Version DrvDownloaded;
    }
}
