// Stand-in for the finder of the USB "DataLinker" adapter and its driver (a device). The adapter's
// serial ports are the ones the setting DataLinker_Ports names (';'-separated, e.g. the ECU
// stand-in's pseudo-terminal), or else every serial port of the machine; only the ports present
// count as found. The driver is the one the driver installer stand-in
// (stubs/server/www/updates/DataLinkerDriver/install_driver.sh) recorded, with its version, in
// DataLinkerDriver/installed beside the program; before any install DataLinker_DriverInstalled and
// DataLinker_DriverVersion report it.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace CanDeviceFinder
{
    public class DataLinkerFinder
    {
        public List<string> DataLinkerFound = new List<string>();
        public bool DataLinkerDriverIsInstalled;
        public Version DrvVersion = new Version("0.0");
        public volatile bool SearchingIsComplete;

        /// <summary>
        /// Searches in the background; SearchingIsComplete is set when the results are in.
        /// </summary>
        public void StartSearching()
        {
            Thread worker = new Thread(() =>
            {
                DeepSearch();
                SearchingIsComplete = true;
            });
            worker.IsBackground = true;
            worker.Start();
        }

        static readonly string InstalledDriver = Path.Combine(Path.GetDirectoryName(typeof(DataLinkerFinder).Assembly.Location), "DataLinkerDriver", "installed");

        /// <summary>
        /// Searches again at once for the driver and the adapter ports; true when the driver is installed.
        /// </summary>
        public bool DeepSearch()
        {
            bool recorded = File.Exists(InstalledDriver);
            DataLinkerDriverIsInstalled = recorded || ConfigurationManager.AppSettings["DataLinker_DriverInstalled"] == "true";
            DrvVersion = new Version(recorded ? File.ReadAllText(InstalledDriver).Trim() : ConfigurationManager.AppSettings["DataLinker_DriverVersion"] ?? "0.0");
            List<string> found = PresentPorts();
            DataLinkerFound.Clear();
            DataLinkerFound.AddRange(found);
            return DataLinkerDriverIsInstalled;
        }

        /// <summary>
        /// Called after the user was asked to unplug the adapter: true when no adapter port is
        /// present; with Wait it gives the user up to 10 s to unplug it.
        /// </summary>
        public bool DataLinkerIsRemoved(bool Wait)
        {
            for (int i = 0; Wait && i < 20 && PresentPorts().Count > 0; i++)
            {
                Thread.Sleep(500);
            }
            return PresentPorts().Count == 0;
        }

        /// <summary>
        /// Called after the user was asked to plug the adapter in: true when an adapter port
        /// appears within 30 s.
        /// </summary>
        public bool DataLinkerIsReady()
        {
            for (int i = 0; i < 60 && PresentPorts().Count == 0; i++)
            {
                Thread.Sleep(500);
            }
            return PresentPorts().Count > 0;
        }

        static List<string> PresentPorts()
        {
            string[] machinePorts = SerialPort.GetPortNames();
            string named = ConfigurationManager.AppSettings["DataLinker_Ports"];
            if (String.IsNullOrEmpty(named))
            {
                return machinePorts.ToList();
            }
            return named.Split(';').Where(port => File.Exists(port) || machinePorts.Contains(port)).ToList();
        }
    }
}
