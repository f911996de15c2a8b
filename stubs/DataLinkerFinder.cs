// Stand-in for the finder of the USB "DataLinker" adapter and its driver (a device). The adapter's
// serial ports are the ones the setting DataLinker_Ports names (';'-separated, e.g. the ECU
// stand-in's pseudo-terminal), or else every serial port of the machine; only the ports present
// count as found. DataLinker_DriverInstalled and DataLinker_DriverVersion report the driver.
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

        /// <summary>
        /// Searches again at once; true when the driver is installed and an adapter port is present.
        /// </summary>
        public bool DeepSearch()
        {
            DataLinkerDriverIsInstalled = ConfigurationManager.AppSettings["DataLinker_DriverInstalled"] == "true";
            DrvVersion = new Version(ConfigurationManager.AppSettings["DataLinker_DriverVersion"] ?? "0.0");
            List<string> found = PresentPorts();
            DataLinkerFound.Clear();
            DataLinkerFound.AddRange(found);
            return DataLinkerDriverIsInstalled && found.Count > 0;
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
