using System;

using System.Globalization;
using System.Threading;
using System.IO;
using System.IO.Ports;

namespace Pas290_DiagComunication
{
    public class Pas290DiagComunication
    {

        private SerialPort ComunicationPort = new SerialPort();

        private const double AcqVTick = 0.01953125;

        private int _progress;
        private ErrorCode _Status;
        public Pas290DiagComunication()
        {

        }

        ~Pas290DiagComunication()
        {

        }

        public int progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public ErrorCode Status
        {
            get { return _Status; }
            set { _Status = value; }
        }


        /// <summary>
        /// Check which serial port is available
        /// </summary>
        /// <returns></returns>
        public string[] AvailableSerialPorts()
        {
            return SerialPort.GetPortNames();
        }
        /// <summary>
        /// Opens the serial port available to communicate with the AcquPtaRCPAS
        /// </summary>
        public ErrorCode OpenSerialPort(string Port)
        {
            try
            {
                if (!ComunicationPort.IsOpen)
                {
                    ComunicationPort.BaudRate = 19200;
                    ComunicationPort.DataBits = 8;
                    ComunicationPort.Parity = Parity.None;
                    ComunicationPort.StopBits = StopBits.One;
                    ComunicationPort.PortName = Port;
                    ComunicationPort.Handshake = Handshake.None;
                    ComunicationPort.ReadTimeout = 500;
                    ComunicationPort.WriteTimeout = 500;
                    ComunicationPort.Open();
                    return ErrorCode.Successful;
                }
                else
                {
                    return ErrorCode.PortAlreadyOpen;
                }

            }
            catch
            {
                return ErrorCode.OpeningPortFailed;
            }
        }

        public ErrorCode ClosePort()
        {
            try
            {
                if (ComunicationPort.IsOpen)
                {
                    ComunicationPort.Close();
                    return ErrorCode.Successful;
                }
                else
                {
                    return ErrorCode.PortNotOpen;
                }
            }
            catch
            {
                return ErrorCode.ClosingPortFailed;
            }
        }

        /// <summary>
        /// Enters the ECU into the diagnostic mode so all the following commands will be acknowledge
        /// </summary>
        public string EnterDiagMode()
        {
            try
            {
                String dataInFrame = "";
                String dataIn = "";
                Int16 AnswerTimeOutCounter = 0;

                char[] SendEnter = new char[2];
                SendEnter[0] = '\r'; SendEnter[1] = '\n';

                dataInFrame = "";

                // Stale input is cleared before the CR LF so that the banner check below only sees
                // the reply.
                ComunicationPort.DiscardInBuffer(); ;

                ComunicationPort.Write(SendEnter, 0, 2);

                Thread.Sleep(10); //give time to the ECU to reply

                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    Thread.Sleep(5);
                    // A banner line containing "Cobra" means the unit has just entered diagnostic
                    // mode; a prompt without any banner is taken as already being in the mode.
                    if (dataIn.Contains("Cobra")) { dataInFrame = dataIn; }
                    if (dataIn == "") { AnswerTimeOutCounter++; }

                } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                if (dataIn == ">\r")
                {
                    if (dataInFrame != "")
                    {
                        Status = ErrorCode.Successful;
                        return dataInFrame;
                    }
                    else
                    {
                        Status = ErrorCode.DiagAlreadyActive;
                        return "";
                    }
                }
                else
                {
                    Status = ErrorCode.EnterDiagFailed;
                    return "";
                }
            }
            catch
            {
                Status = ErrorCode.GeneralError;
                return "";
            }
        }

        /// <summary>
        /// Sends a PM polling to the ECU
        /// </summary>
        public Boolean PM_Polling()
        {
            try
            {
                String dataIn = "";
                Int16 AnswerTimeOutCounter = 0;

                char[] SendEnter = new char[2];
                SendEnter[0] = '\r'; SendEnter[1] = '\n';

                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write(SendEnter, 0, 2);

                Thread.Sleep(10); //give time to the ECU to reply

                // AnswerTimeOutCounter is never increased here, so the loop only ends on the
                // prompt or when ReadLine throws on a timeout, which returns false.
                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    Thread.Sleep(5);
                } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                if (dataIn == ">\r") { return true; }
                else { return false; }

            }
            catch
            {
                return false;
            }
        }


        public ErrorCode SendEndCmd()
        {
            try
            {
                char[] SendEnd = new char[2];
                SendEnd[0] = '\r'; SendEnd[1] = '\n';
                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write(SendEnd, 0, 2);

                // The long wait gives the unit time to reset after CR LF and no reply is read; the
                // result is Successful whenever the write itself succeeds.
                Thread.Sleep(500); //give time to the ECU to reset

                return ErrorCode.Successful;
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        /// <summary>
        /// Exit the ECU from the diagnostic mode so all the command will not be acknowledge
        /// </summary>
        public ErrorCode ExitDiagMode()
        {
            try
            {
                String dataIn = "";
                Int16 AnswerTimeOutCounter = 0;

                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write("PO\n");

                Thread.Sleep(10); //give time to the ECU to reply

                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    Thread.Sleep(5);
                    if (dataIn == "") { AnswerTimeOutCounter++; }

                } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                if (dataIn == ">\r")
                {
                    return ErrorCode.Successful;
                }
                else
                {
                    return ErrorCode.ExitDiagModeFailed;
                }
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        /// <summary>
        /// This function gets an array of size [1,xx] defining Nbytes2read to be read starting from startadd (1024 - 1536)
        /// </summary>
        /// <param name="startadd">Address to start reading</param>
        /// <param name="Nbytes2read">Defines the number of bytes to be read from the startadd</param>
        /// <returns>The value will be returned in form of an array [1,xx] in a hexadecimal form (i.e. 0xFF)</returns>
        public String[] ReadEE(int startadd, int Nbytes2read, bool updateprogress)
        {
            try
            {
                char[] SendEnter = new char[2];
                SendEnter[0] = '\r'; SendEnter[1] = '\n';
                //send enter to stop any diag server
                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write(SendEnter, 0, 2);

                Thread.Sleep(100); //give time to the ECU to reset

                //verify whether or not the function parameters are in the readable range
                if (startadd >= 1024 && startadd <= 1535 && Nbytes2read > 0 && Nbytes2read <= 512)
                {
                    String dataIn = "";
                    String[] EEData = new String[Nbytes2read];
                    Int32 AnswerTimeOutCounter = 0;
                    Int32 dataIdx = 0;
                    ComunicationPort.DiscardInBuffer();

                    ComunicationPort.Write("EER " + startadd.ToString() + " " + Nbytes2read.ToString() + "\n");

                    Thread.Sleep(10); //give time to the ECU to reply

                    do
                    {
                        dataIn = ComunicationPort.ReadLine();
                        Thread.Sleep(5);
                        // The timeout only counts empty lines; a ReadLine that times out throws
                        // and is caught as GeneralError instead.
                        if (dataIn == "") { AnswerTimeOutCounter++; }
                        else if ((!dataIn.Contains("EER")) && (dataIn != ">\r"))
                        {
                            EEData[dataIdx] = dataIn.TrimEnd('\r');
                            dataIdx++;
                        }
                        if (updateprogress)
                        {
                            // Progress counts lines received, not bytes.
                            this.progress = dataIdx;
                        }

                    } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                    if (dataIn == ">\r")
                    {
                        Status = ErrorCode.Successful;
                        return EEData;
                    }
                    else
                    {
                        Status = ErrorCode.ReadEENotCompleted;
                        return new String[0];
                    }
                }
                else
                {
                    Status = ErrorCode.ReadEEFailed;
                    return new String[0];
                }
            }
            catch
            {
                Status = ErrorCode.GeneralError;
                return new String[0];
            }
        }
        /// <summary>
        /// This function gets an array of bytes2write to be written to the EEprom starting from startadd (1024 - 1536)
        /// </summary>
        /// <param name="startadd">Address to start writing</param>
        /// <param name="bytes2write">Bytes to be written starting from the startadd</param>
        public ErrorCode WriteEE(int startadd, int[] bytes2write, bool updateprogress, bool reset_progress)
        {
            try
            {
                char[] SendEnter = new char[2];
                SendEnter[0] = '\r'; SendEnter[1] = '\n';
                //send enter key to stop any diag server
                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write(SendEnter, 0, 2);

                Thread.Sleep(100); //give time to the ECU to reset

                //verify whether or not the function parameters are in the readable range
                if (startadd >= 1024 && startadd <= 1535)
                {
                    string dataIn = "";
                    int AnswerTimeOutCounter = 0;

                    int progressoffset = 0;

                    // Without reset_progress, progress continues from its current value, so
                    // several writes can share one bar.
                    if (reset_progress)
                    {
                        this.progress = 0;
                    }
                    else
                    {
                        progressoffset = this.progress;
                    }

                    int bytecounter = 0;
                    int wcounter = 0;

                    while (bytecounter < bytes2write.Length)
                    {
                        dataIn = "";

                        string sendframe = "";
                        // Each value takes up to 4 characters plus a space, and a value is only
                        // added while the frame is still no longer than 65 characters. Together
                        // with "EEW " and the address, this keeps one command within the unit's
                        // 80-byte line limit.
                        int maxbytes = 78;//we can not send more than 80 bytes in a row, 2 are reserved for the CR and NL, the string is composed by 4 chars for the prefix followed by the 4 chars of the byte and then the space: 3 bytes
                        int i;
                        // With values of up to 3 digits this packs about 16 values per command.
                        for (i = wcounter; ((i < bytes2write.Length) && ((sendframe.Length + 13) <= maxbytes)); i++)
                        {
                            sendframe = sendframe + ((bytes2write[i]).ToString() + " ");
                        }
                        wcounter = i;

                        ComunicationPort.DiscardInBuffer();
                        //send command + EE address + bytes 2 write + CR + NL
                        ComunicationPort.Write("EEW " + (startadd + bytecounter).ToString() + " " + sendframe.TrimEnd(' ') + '\r' + '\n');

                        Thread.Sleep(10); //give time to the ECU to reply

                        AnswerTimeOutCounter = 0;
                        do
                        {
                            dataIn = ComunicationPort.ReadLine();
                            Thread.Sleep(5);
                            if (dataIn == "") { AnswerTimeOutCounter++; }
                            else if ((dataIn.Contains("ERROR")) || (dataIn.Contains("OUT")))
                            {
                                return ErrorCode.WritingFailed;
                            }

                        } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                        if (dataIn == ">\r")
                        {
                            // Only a prompt moves the position forward; without one the method
                            // returns and does not retry the chunk.
                            bytecounter = wcounter;
                            if (!reset_progress)
                            {
                                if (updateprogress)
                                {
                                    this.progress = bytecounter + progressoffset;
                                }
                            }
                            else
                            {
                                if (updateprogress)
                                {
                                    this.progress = bytecounter;
                                }
                            }
                        }
                        else
                        {
                            return ErrorCode.WriteEEFailed;
                        }
                    }

                    return ErrorCode.Successful;
                }
                else
                {
                    return ErrorCode.FuncParametersOutOfRange;
                }
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }
        /// <summary>
        /// This function saves the entire EE 
        /// </summary>
        /// <param name="path">file path to save the ee data</param>
        public ErrorCode SaveEE2File(string path, String[,] EEData, int NumRows)
        {
            try
            {
                //Write a new text file. 
                StreamWriter file = new StreamWriter(path);

                Thread.Sleep(100);
                //Start with EE address 0x400, each row has 16 bytes
                for (int row = 0; row < (NumRows + 1); row++)
                {
                    string[] linedata = new string[17];
                    if (row < NumRows)
                    {
                        for (int i = 1; i < 17; i++)
                        {
                            linedata[i] = EEData[row, i - 1];
                        }
                        // The address goes into the record as four hex digits, which keeps
                        // cskofrecord's fixed offsets correct.
                        linedata[0] = ((row << 4) + 0x400).ToString("X4");
                        file.WriteLine(build_file_line(linedata));
                    }
                    else
                    {
                        file.WriteLine(":00000001FF");
                    }
                }
                file.Close();
                return ErrorCode.Successful;


            }
            catch
            {
                return ErrorCode.GeneralError;
            }

        }

        /// <summary>
        /// This function loads an eeprom file and returns the eeprom data in a bi-dimensional string array where the first
        /// dimension is the EEprom word and the second the EE word array
        /// </summary>
        /// <param name="path">path to the file</param>
        /// <returns>matrix of eeprom data</returns>
        public string[,] load_EE(String path)
        {

            // 32 rows of 16 bytes cover addresses 0x400 to 0x5FF, which is 512 bytes.
            string[,] EEData = new string[32, 16]; //array for eeprom
            //eeprom data
            String[] eepromdata;
            //eeprom data read and checked
            String[] eepromdataChecked = new String[33];

            try
            {
                FileStream objfilestream = new FileStream(path, FileMode.Open, FileAccess.Read);
                eepromdata = File.ReadAllLines(path);

                objfilestream.Close();

                //if data is 33, 39 or 43 lines, in case the lines are suitable to build the matrix 

                if ((eepromdata.Length == 33) || (eepromdata.Length == 43) || (eepromdata.Length == 39))
                {
                    //check the checksum, 32 lines + the end of file data
                    EEData = checkDataRead(eepromdata, eepromdataChecked);
                    return EEData;
                }
                else
                {
                    Status = ErrorCode.ReadEEFromFileFailed;
                    return new String[0, 0];
                }
            }
            catch
            {
                Status = ErrorCode.ReadEEFromFileFailed;
                return new String[0, 0];
            }
        }

        /// <summary>
        /// This function gets a directly readed EEProm data in the specific format of an intel hex file (Pas290) A designated string array 
        /// </summary>
        /// <param name="dataread">lines of eeprom data</param>
        /// <returns>matrix of eeprom data</returns>
        public string[,] load_EE_enbedded(string[] dataread)
        {

            //eeprom data
            String[] eepromdataChecked = new String[33];

            try
            {
                //if data is 33 lines or 43 lines, in case the lines are suitable to build the matrix 

                if ((dataread.Length == 33) || (dataread.Length == 43))
                {
                    String[,] retdata = checkDataRead(dataread, eepromdataChecked);
                    return retdata;
                    
                }
                else
                {
                    Status = ErrorCode.ReadEEFromFileFailed;
                    return new String[0, 0];
                }
            }
            catch
            {
                Status = ErrorCode.ReadEEFromFileFailed;
                return new String[0, 0];
            }
        }

        public byte[] ReadShapeTable(int ShapeTable2read)
        {
            int bytecounter = 0;
            int EEStartAddr = 0;
            byte[] shapetable = new byte[14];
            Status = ErrorCode.NoError;
            switch(ShapeTable2read)
            {
                case 0: {EEStartAddr = 0x400; break; }
                case 1: {EEStartAddr = 0x40e; break; }
                case 2: {EEStartAddr = 0x41c; break; }
                case 3: {EEStartAddr = 0x42a; break; }
                case 4: {EEStartAddr = 0x438; break; }
                case 5: {EEStartAddr = 0x446; break; }
                // Tables 0 to 5 are 14 bytes apart starting at 0x400. Tables 6 to 21 are 15 bytes
                // apart starting at 0x500, because each one carries its own checksum byte.
                case 6: {EEStartAddr = 0x500; break; }
                case 7: {EEStartAddr = 0x50f; break; }
                case 8: {EEStartAddr = 0x51e; break; }
                case 9: {EEStartAddr = 0x52d; break; }
                case 10: {EEStartAddr = 0x53c; break; }
                case 11: {EEStartAddr = 0x54b; break; }
                case 12: {EEStartAddr = 0x55a; break; }
                case 13: {EEStartAddr = 0x569; break; }
                case 14: {EEStartAddr = 0x578; break; }
                case 15: {EEStartAddr = 0x587; break; }
                case 16: {EEStartAddr = 0x596; break; }
                case 17: {EEStartAddr = 0x5a5; break; }
                case 18: {EEStartAddr = 0x5b4; break; }
                case 19: {EEStartAddr = 0x5c3; break; }
                case 20: {EEStartAddr = 0x5d2; break; }
                case 21: {EEStartAddr = 0x5e1; break; }
            }
            // The 14 bytes are read starting from the table's address; ReadEE also updates
            // progress while reading.
            String[] dataread = ReadEE(EEStartAddr, 14, true);
 
            if (dataread.Length != 0)
            {
                // ReadEE can return fewer than 14 filled entries when the unit sends fewer lines;
                // a null entry then fails the read like any other malformed line.
                foreach (string data in dataread)
                {
                    // Each EE line is expected to be exactly 11 characters with 'x' at 1 and 8 and
                    // '=' at 6; the value is the two hex digits at index 9. Any other line fails
                    // the whole read.
                    if ((data != null) && (data.Length == 11) && (data[1] == 'x') && (data[6] == '=') && (data[8]=='x'))
                    {
                        shapetable[bytecounter] = byte.Parse(data.Substring(9, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        bytecounter++;
                    }
                    else
                    {
                        Status = ErrorCode.ReadEEFailed;
                        return new byte[0];
                    }
                }
            }
            else
            {
                Status = ErrorCode.ReadEEFailed;
                return new byte[0];
            }
            Status = ErrorCode.Successful;
            return shapetable;
        }

        public ErrorCode WriteShapeTable(int ShapeTable2write, byte[] shapeTableData, bool updatecks4commonshape)
        {
            int idx = 0;
            int EEStartAddr = 0;
            int[] bytes2write = new int[15];
            Status = ErrorCode.NoError;
            //verify that the shape table is not blank
            bool blank=false;
            // Although the flag is named blank, it becomes true as soon as any byte differs from
            // 0xFF, and only then is the write done; an all-0xFF or empty table is refused.
            for (int i = 0; i < shapeTableData.Length; i++)
            {
                if (blank == false)
                {
                    blank=!(shapeTableData[i] == 0xff);
                }
            }
            
            if (blank != false)
            {
                switch (ShapeTable2write)
                {
                    case 0: { EEStartAddr = 0x400; break; }
                    case 1: { EEStartAddr = 0x40e; break; }
                    case 2: { EEStartAddr = 0x41c; break; }
                    case 3: { EEStartAddr = 0x42a; break; }
                    case 4: { EEStartAddr = 0x438; break; }
                    case 5: { EEStartAddr = 0x446; break; }
                    case 6: { EEStartAddr = 0x500; break; }
                    case 7: { EEStartAddr = 0x50f; break; }
                    case 8: { EEStartAddr = 0x51e; break; }
                    case 9: { EEStartAddr = 0x52d; break; }
                    case 10: { EEStartAddr = 0x53c; break; }
                    case 11: { EEStartAddr = 0x54b; break; }
                    case 12: { EEStartAddr = 0x55a; break; }
                    case 13: { EEStartAddr = 0x569; break; }
                    case 14: { EEStartAddr = 0x578; break; }
                    case 15: { EEStartAddr = 0x587; break; }
                    case 16: { EEStartAddr = 0x596; break; }
                    case 17: { EEStartAddr = 0x5a5; break; }
                    case 18: { EEStartAddr = 0x5b4; break; }
                    case 19: { EEStartAddr = 0x5c3; break; }
                    case 20: { EEStartAddr = 0x5d2; break; }
                    case 21: { EEStartAddr = 0x5e1; break; }
                }
                // Tables above 5 get 15 bytes: the 14 data bytes and then their own 8-bit sum.
                // shapeTableData must not have more than 14 bytes.
                if (ShapeTable2write > 5) //in this case, we need to pass the data plus the additional cks in the course shape, the fine shape cks is pass as an argument
                {
                    foreach (byte b in shapeTableData)
                    {
                        bytes2write[idx] = (int)shapeTableData[idx];
                        idx++;
                    }

                    // Only the bytes actually supplied go into the sum; any missing entries stay
                    // at zero.
                    bytes2write[14] = (int)ShapeCKS(shapeTableData);

                    return WriteEE(EEStartAddr, bytes2write, false, true);
                }
                else //in this cass, the number of bytes to be written to the EeE is 14
                {
                    idx = 0;
                    int[] bytes2write2 = new int[14];

                    foreach (byte b in shapeTableData)
                    {
                        bytes2write2[idx] = (int)shapeTableData[idx];
                        idx++;
                    }

                    if (WriteEE(EEStartAddr, bytes2write2, false, true) == ErrorCode.Successful)
                    {
                        if (updatecks4commonshape == true)
                        {
                            // After one of the six common tables changes, all 84 bytes (6 × 14
                            // starting at 1024) are read back and their sum is written to 1108,
                            // which is 1024 + 84, the byte just after them.
                            string[] dataread = ReadEE(1024, 84, false);
                            if (Status == ErrorCode.Successful)
                            {
                                int[] cksbytes2write = new int[1];
                                byte[] data2read4cks = new byte[84];
                                for (int i = 0; i < 84; i++)
                                {
                                    if ((dataread[i] != null) && (dataread[i].Length == 11) && (dataread[i][1] == 'x') && (dataread[i][6] == '=') && (dataread[i][8] == 'x'))
                                    {
                                        data2read4cks[i]=byte.Parse(dataread[i].Substring(9, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                                    }
                                    else
                                    {
                                        return ErrorCode.ReadEEFailed;
                                    }
                                }

                                    cksbytes2write[0] = ShapeCKS(data2read4cks);

                                return WriteEE(1108, cksbytes2write, false, true);
                            }
                            else { return ErrorCode.WriteEEFailed;}

                        }
                        else { return ErrorCode.Successful; }
                    }
                    else { return ErrorCode.WriteEEFailed; }

                    
                }
            }
            else
            {
                return ErrorCode.WriteEEFailed;
            }
            
        }

        public double[] GetEcho(int NSamples, int Delay, int NPulses, int TxSensor, int RxSensor, int BurstOn, int BurstOff)
        {
            double[] echoes = new double[NSamples];
            String dataIn = "";
            int AnswerTimeOutCounter = 0;
            int dataIdx = 0;

            try
            {
                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write("MTX " + TxSensor.ToString() + " " + RxSensor.ToString() + " " + Delay.ToString() + " " + NSamples.ToString() + " " + BurstOn.ToString() + " " + BurstOff.ToString() + " " + NPulses.ToString() + "\r\n"); 

                Thread.Sleep(2);

                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    Thread.Sleep(5);
                    if (dataIn == "") { AnswerTimeOutCounter++; }
                    else if ((!dataIn.Contains("MTX")) && (dataIn != ">\r"))
                    {
                        // Every sample line must start with "0x"; the hex value after it is scaled
                        // by AcqVTick, so 0x80 (128) × 0.01953125 gives 2.5.
                        if (dataIn.Substring(0, 2) == "0x")
                        {
                            // A line count above NSamples throws and is reported as
                            // FailedGettingEcho.
                            echoes[dataIdx] = (AcqVTick * int.Parse((dataIn.TrimEnd('\r')).Substring(2), System.Globalization.NumberStyles.AllowHexSpecifier));
                            dataIdx++;
                        }
                        else
                        {
                            Status = ErrorCode.FailedGettingEcho;
                            return new double[0];
                        }
                    }

                } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                if (dataIn == ">\r")
                {
                    Status = ErrorCode.Successful;
                    return echoes;
                }
                else
                {
                    Status = ErrorCode.FailedGettingEcho;
                    return new double[0];
                }
            }
            catch
            {
                Status = ErrorCode.FailedGettingEcho;
                return new double[0];
            }
        }

        public ErrorCode WriteEEParFunc(int startadd, int[] bytes2write)
        {
            int[] bytes2write2 = new int[bytes2write.Length + 1];

            try
            {
                int i = 0;
                foreach (int byt in bytes2write)
                {
                    bytes2write2[i] = byt;
                    i++;
                }
                // The checksum byte is appended after the parameters, so the unit receives one
                // byte more than was supplied.
                bytes2write2[i] = ParCKS(bytes2write);

                return WriteEE(startadd, bytes2write2, false, true);
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        public byte[] BuildArray2write_2_cfg(int[] bytes2write)
        {
            int[] bytes2write2 = new int[bytes2write.Length + 1];
            byte[] bytes2write3 = new byte[bytes2write.Length + 1];
            int i = 0;
            foreach (int byt in bytes2write)
            {
                bytes2write2[i] = byt;
                i++;
            }
            bytes2write2[i] = ParCKS(bytes2write);

            
            i = 0;
            foreach (int byt in bytes2write2)
            {
                // Values above 255 are cut to their low byte here, which matches what ParCKS
                // summed.
                bytes2write3[i] = (byte)byt;
                i++;
            }

            return bytes2write3;
        }

        public ErrorCode EraseECUFault()
        {
            try
            {
                // Three zero bytes are written at 0x5FD.
                int[] EraseFaultCmd = new int[3];
                return WriteEE(0x5fd, EraseFaultCmd, false, true);
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }


        public String[] GetADValues()
        {
            try
            {
                String dataIn = "";
                // The six slots are shared by the ADC lines and then the IN lines; more than six
                // in total throws and the method returns empty.
                String[] ADValues = new String[6];
                Int32 AnswerTimeOutCounter = 0;
                Int32 dataIdx = 0;
                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write("ADC" + '\r' + '\n');

                Thread.Sleep(10); //give time to the ECU to reply

                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    Thread.Sleep(5);
                    if (dataIn == "") { AnswerTimeOutCounter++; }
                    else if ((!dataIn.Contains("ADC")) && (dataIn != ">\r"))
                    {
                        ADValues[dataIdx] = dataIn.TrimEnd('\r');
                        dataIdx++;
                    }

                } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                if (dataIn == ">\r")
                {
                    ComunicationPort.DiscardInBuffer();

                    ComunicationPort.Write("IN" + '\r' + '\n');

                    Thread.Sleep(10); //give time to the ECU to reply

                    AnswerTimeOutCounter = 0;
                    do
                    {
                        dataIn = ComunicationPort.ReadLine();
                        Thread.Sleep(5);
                        if (dataIn == "") { AnswerTimeOutCounter++; }
                        else if ((!dataIn.Contains("IN")) && (dataIn != ">\r"))
                        {
                            ADValues[dataIdx] = dataIn.TrimEnd('\r');
                            dataIdx++;
                        }

                    } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                    if (dataIn == ">\r")
                    {
                        Status = ErrorCode.Successful;
                        return ADValues;
                    }
                    else
                    {
                        Status = ErrorCode.ReadEENotCompleted;
                        return new String[0];
                    }
                }
                else
                {                                            
                    Status = ErrorCode.ReadEENotCompleted;
                    return new String[0];
                }
            }
            catch
            {
                Status = ErrorCode.GeneralError;
                return new String[0];
            }
        }

        public String[] AcqMeasuresValues()
        {
            try
            {
                String dataIn = "";
                Int32 AnswerTimeOutCounter = 0;
                // In streaming mode frames end in CR only, so NewLine is switched for this read
                // and every path puts it back to LF.
                ComunicationPort.NewLine = ('\r').ToString();
                // When more than 64 bytes are waiting, the backlog is dropped and the partial line
                // after it is skipped, so that only a fresh frame gets parsed.
                if (ComunicationPort.BytesToRead > 64)
                {
                    ComunicationPort.DiscardInBuffer();
                    ComunicationPort.ReadLine();
                }
                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    if (dataIn == "") { AnswerTimeOutCounter++; }
                    else
                    {
                        //the frame has to be 4 (measures,AC,95,)
                        Int32 residual = 0;
                        // A frame is split into 4-character fields; a length that is not a
                        // multiple of 4 gives an empty result with NoError.
                        residual = (dataIn.Length % 4);
                        if (residual == 0)
                        {
                            String[] measures = new String[(dataIn.Length/4)];
                            for (int i = 0; i < measures.Length; i++)
                            {
                                measures[i] = dataIn.Substring(i * 4, 4);
                            }

                            Status = ErrorCode.Successful;
                            ComunicationPort.NewLine = ('\n').ToString();

                            return measures;
                        }
                        else
                        {
                            Status = ErrorCode.NoError;
                            ComunicationPort.NewLine = ('\n').ToString();
                            return new String[0];
                        }
                    }
                } while ((!dataIn.Contains("SYS OFF")) && AnswerTimeOutCounter < 100);

                Status = ErrorCode.Successful;
                ComunicationPort.NewLine = ('\n').ToString();
                 return new String[0];
            }
            catch
            {
                Status = ErrorCode.GeneralError;
                ComunicationPort.NewLine = ('\n').ToString();
                return new String[0];
            }
        }

        public ErrorCode StartAcqMeasure()
        {
            try
            {
                // Streaming only starts from outside diagnostic mode, so a failed exit stops here.
                if (ExitDiagMode() == ErrorCode.Successful)
                {
                    Thread.Sleep(100);
                    ComunicationPort.DiscardInBuffer();

                    ComunicationPort.Write("SYS ON\r\n");

                    if (Wait4Prompt(">\r"))
                    {
                        return ErrorCode.Successful;
                    }
                    else
                    {
                        return ErrorCode.GeneralError;
                    }
                }
                else
                {
                    return ErrorCode.GeneralError;
                }
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        public ErrorCode StartAcqMeasure_Old()
        {
            try
            {
                String dataIn = "";
                Int32 AnswerTimeOutCounter = 0;
                if (ExitDiagMode() == ErrorCode.Successful)
                {
                    Thread.Sleep(100);
                    ComunicationPort.DiscardInBuffer();

                    ComunicationPort.Write("SYS ON\r\n");

                    Thread.Sleep(10); //give time to the ECU to reply

                    do
                    {
                        dataIn = ComunicationPort.ReadLine();
                        Thread.Sleep(5);
                        if (dataIn == "") { AnswerTimeOutCounter++; }
                    } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                    if (dataIn == ">\r")
                    {
                        return ErrorCode.Successful;
                    }
                    else
                    {
                        return ErrorCode.GeneralError;
                    }
                }
                else
                {
                    return ErrorCode.GeneralError;
                }
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        public ErrorCode StopAcqMeasure(bool startDiag)
        {
            int ctr = 0;
            int read_data = -1;
            bool prompt_found = false;
            int outer_loops = 0;

            try
            {
                while (prompt_found == false && outer_loops < 100)
                {
                    //Stop any stream of CAN messages, we need to read all that could be pending to stop streaming
                    while (read_data != 13 && ctr < 100)
                    {
                        //process all bytes that could be in buffer
                        if (ComunicationPort.BytesToRead > 0) { read_data = ComunicationPort.ReadByte(); ctr = 0; }
                        else { ctr++; Thread.Sleep(5); }
                    }

                    // A CR was found: a second CR is waited for so that SYS OFF goes out at the
                    // boundary of a whole frame.
                    if (ctr < 100)
                    {
                        //add 100 additional data timeouts, do that till the responde is acknowledged
                        read_data = -1; ctr = 0;
                        while (read_data != 13 && ctr < 100)
                        {
                            if (ComunicationPort.BytesToRead > 0) { read_data = ComunicationPort.ReadByte(); ctr = 0; }
                            else { ctr++; Thread.Sleep(5); }
                        }
                        if (ctr < 100)
                        {
                            ComunicationPort.Write("SYS OFF\r\n");
                            prompt_found = Wait4Prompt(">\r");
                        }
                    }
                    else
                    {
                        //this could happen when the CAN is streaming with a long message and the
                        //user wants to stop the stream, so this will solve this issue.
                        ComunicationPort.Write("SYS OFF\r\n");
                        prompt_found = Wait4Prompt(">\r");
                        // This Status is replaced by the result check after the loop.
                        Status = ErrorCode.Successful;
                    }

                    outer_loops++;
                }

                if ((outer_loops < 100) && (prompt_found != false))
                {
                    Status = ErrorCode.Successful;
                }
                else
                {
                    Status = ErrorCode.GeneralError;
                }

                Thread.Sleep(200);

                // EnterDiagMode is called only when startDiag is false, which is the opposite of
                // what the name suggests; callers rely on this meaning.
                if (startDiag == false)
                {
                    // EnterDiagMode overwrites Status, but the value returned is the one read
                    // after that call, not the stop result.
                    EnterDiagMode();
                }
                return Status;
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        public ErrorCode StopAcqMeasure_old(bool startDiag)
        {
            String dataIn = "";
            Int32 AnswerTimeOutCounter = 0;
            Int32 readTimeOutCounter = 0;
            try
            {
                ComunicationPort.NewLine = ('\r').ToString(); //make sure the serial port is set to detect frame

                do
                {
                    dataIn = ComunicationPort.ReadLine(); //read untill \n found...
                    ComunicationPort.Write("SYS OFF\r\n");
                    Thread.Sleep(200);

                    dataIn = ComunicationPort.ReadExisting(); //read whats remaning in the buffer...                
                    if (dataIn == "") { readTimeOutCounter++; }
                    else
                    {
                        if (dataIn.Length > 5)
                        {
                            AnswerTimeOutCounter++;
                        }
                    }
                    Thread.Sleep(200);
                } while ((!dataIn.Contains(">\r")) && (AnswerTimeOutCounter < 150 && readTimeOutCounter < 100));

                Status = ErrorCode.Successful;
                ComunicationPort.NewLine = ('\n').ToString();

                if (startDiag == false)
                {
                    EnterDiagMode();
                }
                return Status;
            }
            catch (TimeoutException)
            {
                do
                {
                    ComunicationPort.Write("SYS OFF\r\n");
                    Thread.Sleep(200);

                    dataIn = ComunicationPort.ReadExisting(); //read whats remaning in the buffer...                
                    if (dataIn == "") { readTimeOutCounter++; }
                    else
                    {
                        if (dataIn.Length > 5)
                        {
                            AnswerTimeOutCounter++;
                        }
                    }
                    Thread.Sleep(200);
                } while ((!dataIn.Contains(">\r")) && (AnswerTimeOutCounter < 150 && readTimeOutCounter < 100));

                Status = ErrorCode.Successful;
                ComunicationPort.NewLine = ('\n').ToString();

                if (startDiag == false)
                {
                    EnterDiagMode();
                }
                return Status;
            }
            catch
            {
                ComunicationPort.NewLine = ('\n').ToString();
                return ErrorCode.GeneralError;
            }
        }

        public String AcqMeasuresValuesODO()
        {
            try
            {
                String dataIn = "";
                Int32 AnswerTimeOutCounter = 0;
                // The 2.2 s wait gives the unit time to start producing odometer lines.
                Thread.Sleep(2200);
                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    if (dataIn == "") { AnswerTimeOutCounter++; }
                    else
                    {
                        // A valid odometer line is 4 characters plus CR; any other non-empty line
                        // gives "" with NoError.
                        if (dataIn.Length == 5)
                        {
                            Status = ErrorCode.Successful;
                            ComunicationPort.NewLine = ('\n').ToString();
                            return dataIn.TrimEnd('\r');
                        }
                        else
                        {
                            Status = ErrorCode.NoError;
                            return "";
                        }
                    }
                } while ((!dataIn.Contains(">\r")) && AnswerTimeOutCounter < 100);

                Status = ErrorCode.Successful;
                 return "";
            }
            catch
            {
                Status = ErrorCode.GeneralError;
                return "";
            }
        }

        public ErrorCode StartAcqMeasureODO()
        {
            try
            {
                String dataIn = "";
                Int32 AnswerTimeOutCounter = 0;
                Thread.Sleep(100);
                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write("OD\r\n");

                Thread.Sleep(10); //give time to the ECU to reply

                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    Thread.Sleep(5);
                    if (dataIn == "") { AnswerTimeOutCounter++; }
                } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                if (dataIn == ">\r")
                {
                    return ErrorCode.Successful;
                }
                else
                {
                    return ErrorCode.GeneralError;
                }
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        public ErrorCode StopAcqMeasureODO()
        {
            try
            {
                String dataIn = "";
                Int32 AnswerTimeOutCounter = 0;
                Int32 readTimeOutCounter = 0;
                do
                {
                    ComunicationPort.DiscardInBuffer();
                    // OD is resent every 100 ms until a prompt appears; the method returns
                    // Successful even when it gives up.
                    ComunicationPort.Write("OD\r\n");
                    Thread.Sleep(100);

                    dataIn = ComunicationPort.ReadExisting(); //read whats remaning in the buffer...                
                    if (dataIn == "") { readTimeOutCounter++; }
                    else
                    {
                        if (dataIn.Length > 5)
                        {
                            AnswerTimeOutCounter++;
                        }
                    }
                } while ((!dataIn.Contains(">\r")) && (AnswerTimeOutCounter < 20 && readTimeOutCounter < 100));

                return ErrorCode.Successful;
            }
            catch
            {
                return ErrorCode.GeneralError;
            }
        }

        public ErrorCode ResetECU()
        {
            try
            {
                String dataIn = "";
                Int32 AnswerTimeOutCounter = 0;

                ComunicationPort.DiscardInBuffer();

                ComunicationPort.Write("PR\n");

                Thread.Sleep(10); //give time to the ECU to reply

                // The unit resets on PR; if the prompt still comes back, the reset is taken to
                // have failed, and a read that throws is taken to mean success.
                do
                {
                    dataIn = ComunicationPort.ReadLine();
                    Thread.Sleep(5);
                    if (dataIn == "") { AnswerTimeOutCounter++; }

                } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                return ErrorCode.ResetFailed;
            }
            catch
            {
                return ErrorCode.Successful;
            }
        }

        /// <summary>
        /// This private function builds a string of data to be written in the Open Source Tools style
        /// </summary>
        /// <param name="linedata">array consisting of the 16 bytes in the EEprom to be built in a single line</param>
        /// <returns>string in the same format than the OST</returns>
        private string build_file_line(string[] linedata)
        {
            // Produces ":10" + address + "00" + the 16 data bytes + the checksum. linedata[0] is
            // the address and linedata[1..16] are the bytes, already written as two-digit hex.
            string line = ":10";
            for (int i = 0; i < linedata.Length; i++)
            {
                if (i > 0)
                {
                    line = line + linedata[i];
                }
                else
                {
                    line = line + linedata[i] + "00";
                }
            }

            string cks = cskofrecord(line);

            string wholeline = line + cks;

            return wholeline;
        }

        /// <summary>
        /// This private function calculates the checksum for a line starting with :10
        /// </summary>
        /// <param name="line">line from witch the cks is going to be calculated</param>
        /// <returns>returns the caluclated checksum</returns>
        private string cskofrecord(string line)
        {
            // Intel-HEX style record: byte count 0x10, a 4-character address at index 3, type 00,
            // 16 data bytes at index 9, then the checksum. The line must be at least 41 characters
            // long.
            string data = line.Substring(9, 32);
            string addr = line.Substring(3, 4);
            string[] dataArray = this.HexString2HexStringArray(data);
            string[] addrArray = this.HexString2HexStringArray(addr);
            int[] dataDecArray = this.HexStringArray2IntArray(dataArray);
            int[] addrDecArray = this.HexStringArray2IntArray(addrArray);

            int cks = 0;

            foreach (int byt in dataDecArray)
            {
                cks += byt;
            }

            // The address bytes and the 0x10 count go into the sum; the record type 00 adds
            // nothing.
            cks += (addrDecArray[1] + addrDecArray[0] + 0x10);

            //calculate compolent 2 and substract 1
            cks = 255 - (cks & 255) + 1;

            // A low byte of zero gives 256 above, which has to become 00 so that it prints as two
            // characters.
            if (cks == 256) { cks = 0x00; }

            return cks.ToString("X2");
        }
        /// <summary>
        /// Firmware line checksum: takes the 35 bytes at characters 2 to 71, sums them, keeps the
        /// low byte and inverts it. For example, a sum of 0x1A5 becomes 0xA5 and then 0x5A. A line
        /// shorter than 72 characters throws, and load_firmware catches that and returns false.
        /// </summary>
        private string cskofrecord4FW(string line)
        {
            string data = line.Substring(2, 70);
            string[] dataArray = this.HexString2HexStringArray(data);
            int[] dataDecArray = this.HexStringArray2IntArray(dataArray);

            int cks = 0;

            foreach (int byt in dataDecArray)
            {
                cks += byt;
            }

            cks = cks & 0xff;

            cks = cks ^ 0xff;

            return cks.ToString("X2");
        }
        private string[] HexString2HexStringArray(string data)
        {
            string[] result = new string[data.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = data.Substring(i * 2, 2);
            }

            return result;
        }

        private int[] HexStringArray2IntArray(string[] data)
        {
            int[] intarray = new int[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                intarray[i] = Int32.Parse(data[i], System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            return intarray;
        }

        /// <summary>
        /// Checks that lines 0 to 31 carry valid record checksums and that line 32 is the
        /// end-of-file record. Any line count other than 33 is only accepted by the callers, and
        /// the lines after 32 are never checked.
        /// </summary>
        private String[,] checkDataRead(String[] dataread, String[] datareadchecked)
        {
            int dataidx = 0;
            int maxData = 32;

            bool match = true;

            for (int i = 0; ((i < dataread.Length) && match); i++)
            {
                if (i < maxData) //the last line has the end of file (:00000001FF)
                {
                    datareadchecked[dataidx] = dataread[i];

                    string chksm = cskofrecord(datareadchecked[dataidx]);
                    match = (datareadchecked[dataidx].Substring(datareadchecked[dataidx].Length - 2, 2) == chksm);

                    dataidx++;
                }
            }
            // Throws if dataread has 32 lines or fewer; both callers filter on length first, so
            // that cannot happen through them.
            if (match && dataread[maxData] == ":00000001FF")
            {
                match = true;
            }
            else
            {
                match = false;
            }

            //build the matrix in case the data read has the correct checksum

            if (match == true)
            {
                Status = ErrorCode.Successful;
                return (FillMatrix(dataread));
            }
            else
            {
                Status = ErrorCode.ReadEEFromFileFailed;
                string[,] nullmatrix = new string[0, 0];
                return nullmatrix;
            }
        }

        private string[,] FillMatrix(String[] dataread)
        {
            string[,] EEData = new string[32, 16]; //array for eeprom

            int idx1 = 0;
            int idx3 = 32;

            try
            {
                foreach (string str in dataread)
                {
                    if (idx1 < idx3)
                    {
                        // Every one of the first 32 lines must be at least 41 characters long; any
                        // shorter line makes the whole result an empty matrix.
                        string TempData = str.Substring(9, 32);
                        string[] DataArray = this.HexString2HexStringArray(TempData);
                        for (int i = 0; i < DataArray.Length; i++)
                        {
                            EEData[idx1, i] = DataArray[i];
                        }
                    }
                    idx1++;
                }
                return EEData;
            }
            catch
            {
                string[,] nullmatrix = new string[0, 0];
                return nullmatrix;
            }

        }

        //it will calculate the cheksum for ShapeTable, 1 byt 8 bit data, the result will eaither be 0 or 0xff in the end
        private int ShapeCKS(byte[] Data)
        {
            int cks = 0;
            foreach (byte b in Data)
            {
                cks = (cks + (int)b) & 0xff;
            }
            return cks;
        }

        /// <summary>
        /// Each value is cut to its low byte before it is added. For example, 0x1FF adds 0xFF.
        /// </summary>
        public int ParCKS(int[] Data)
        {
            int cks = 0;
            foreach (int b in Data)
            {
                byte b2 = (byte)b;
                cks = (cks + (int)b2) & 0xff;
            }
            return cks;
        }

        /// <summary>
        /// This function enters the Parkmaster into download mode
        /// </summary>
        /// <returns></returns>
        public String EnterBootMode()
        {
            try
            {
                int AnswerTimeOutCounter = 0;
                byte[] BootCmd = new byte[4];
                byte[] BootRsp = new byte[10];
                char[] enter = new char[2];
                String dataIn = "";
                enter[0] = '\r' ; enter[1] = '\n';   
                
                String product_id = "";
                BootCmd[0] = 0xAA; BootCmd[1] = 3; BootCmd[2] = 0x80; BootCmd[3] = 0x2D;

                ComunicationPort.DiscardInBuffer();
                ComunicationPort.Write(BootCmd, 0, 4); //Send the command to start download
                
                Thread.Sleep(100);

                // Read may return fewer than 8 bytes; unfilled slots stay zero, which never
                // matches 0xAA.
                ComunicationPort.Read(BootRsp, 0, 8); //read the answer, in case its already anticipated
                Thread.Sleep(5);

                // Bytes 0 to 3 of the reply are the echo of the 4-byte command, so the bootloader
                // answer starts at index 4. If the unit is already in boot mode, a fixed
                // identification string is returned because no banner can be read.
                if ((BootRsp[4] == 0xAA) && (BootRsp[5] == 0x80))
                {
                    //need the product ID' for ODX file selection based on HW PN' 
                    return "Cobra AF 0290-04 REV: 9.99\r\n";
                }
                else
                {
                    Thread.Sleep(200);
                    enter[0] = '\r'; enter[1] = '\n';

                    ComunicationPort.DiscardInBuffer();

                    ComunicationPort.Write(enter, 0, 2);

                    Thread.Sleep(400); //give time to the ECU to reset

                    enter[0] = '\r'; enter[1] = '\n';

                    ComunicationPort.DiscardInBuffer();

                    ComunicationPort.Write(enter, 0, 2);

                    Thread.Sleep(10); //give time to the ECU to reply

                    do
                    {
                        dataIn = ComunicationPort.ReadLine();
                        Thread.Sleep(5);
                        if (dataIn.Contains("Cobra")) { product_id = dataIn; }
                        if (dataIn == "") { AnswerTimeOutCounter++; }

                    } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                    if (dataIn == ">\r")
                    {
                        //write bytes to activate Download Mode
                        ComunicationPort.DiscardInBuffer();
                        // Writes the two bytes at 0x4A8 that, after the PR reset, make the unit
                        // start in download mode.
                        ComunicationPort.Write("EEW 0x4A8 0x55 0xAA" + '\r' + '\n');
                        Thread.Sleep(100);

                        AnswerTimeOutCounter = 0;
                        do
                        {
                            dataIn = ComunicationPort.ReadLine();
                            Thread.Sleep(5);
                            if (dataIn == "") { AnswerTimeOutCounter++; }
                            else if ((dataIn.Contains("ERROR")) || (dataIn.Contains("OUT")))
                            {
                                Status = ErrorCode.NoAnswer;
                                return "ERROR";
                            }

                        } while (dataIn != ">\r" && AnswerTimeOutCounter < 100);

                        if (dataIn == ">\r")
                        {
                            //write bytes to activate Download Mode
                            ComunicationPort.DiscardInBuffer();
                            ComunicationPort.Write("PR" + '\r' + '\n');
                            // A 3 s wait lets the unit restart before the boot command is sent
                            // again.
                            Thread.Sleep(3000);
                            ComunicationPort.DiscardInBuffer();

                            ComunicationPort.Write(BootCmd, 0, 4); //Send the command to start download

                            Thread.Sleep(100);

                            ComunicationPort.Read(BootRsp, 0, 8); //verify if the command was recognized
                            Thread.Sleep(5);

                            if ((BootRsp[4] == 0xAA) && (BootRsp[5] == 0x80))
                            {
                                //need the product ID' for ODX file selection based on HW PN' 

                                return product_id;

                            }
                            else
                            {
                                Status = ErrorCode.NoAnswer;
                                return "ERROR";
                            }
                        }
                        else
                        {
                            Status = ErrorCode.NoAnswer;
                            return "ERROR";
                        }
                    }
                    else
                    {
                        Status = ErrorCode.NoAnswer;
                        return "ERROR";
                    }
                }
            }
            catch
            {
                Status = ErrorCode.GeneralError;
                return "ERROR";
            }
        }

        /// <summary>
        /// This function verify if the Parkmaster is in boot loader mode to proceed with the download
        /// </summary>
        /// <returns></returns>
        public ParkMasterStatus ParkMasterIsInBootLoaderMode()
        {
            try
            {
                byte[] BootCmd = new byte[4];
                byte[] BootRsp = new byte[10];
                BootCmd[0] = 0xAA; BootCmd[1] = 3; BootCmd[2] = 0x80; BootCmd[3] = 0x2D;

                ComunicationPort.DiscardInBuffer();
                ComunicationPort.Write(BootCmd, 0, 4); //Send the command to start download

                Thread.Sleep(100);

                // No bytes at all, not even the echo of the command, means that nothing is
                // connected to the port.
                if (ComunicationPort.BytesToRead == 0)
                {
                    return ParkMasterStatus.SerialPortNotActive;
                }
                else
                {
                    ComunicationPort.Read(BootRsp, 0, 8); //verify if the command was recognized
                    Thread.Sleep(5);

                    if ((BootRsp[4] == 0xAA) && (BootRsp[5] == 0x80))
                    {
                        return ParkMasterStatus.BootLoaderMode;
                    }
                    else
                    {
                        return ParkMasterStatus.NormalMode;
                    }
                }

            }
            catch
            {
                return ParkMasterStatus.Error;
            }
        }


        /// <summary>
        /// This function programs the flash memory with new data
        /// </summary>
        /// <param name="FWData"></param>
        public ErrorCode flashprogram(String[,] FWData)
        {
            Status = ErrorCode.NoError;
            progress = 0;

            //code block to be sent to the Parkmaster to erase the flash
            byte[] BootCmd = new byte[4];
            byte[] BootRsp = new byte[50];
            BootCmd[0] = 0xAA; BootCmd[1] = 3; BootCmd[2] = 0x22; BootCmd[3] = 0xCF;
            // Preset to 0xFF so that nothing being read cannot pass the 0xAA 0x00 check below.
            BootRsp[4] = 0xFF; BootRsp[5] = 0xFF; //assign FF to rsp in case the Parkmaster doesn't answer immediatly
            ComunicationPort.DiscardInBuffer();
            ComunicationPort.Write(BootCmd, 0, 4);//send command to erase flash

            // Flash erase takes a long time; if this wait is shortened, the reply may not have
            // arrived by the single read below.
            Thread.Sleep(2000); //give some time to the Parkmaster to erase the flash and reply

            try { ComunicationPort.Read(BootRsp, 0, 8); } //verify if the command was recognized
            catch (TimeoutException) { }
            Thread.Sleep(5);

            if ((BootRsp[4] == 0xAA) && (BootRsp[5] == 0x00) )
            {
                //code block to be sent to the Parkmaster
                byte[] CodeBlock = new byte[38];
                int wordIdx = 0;
                int byteIdx = 0;
                byte byt = 0;
                Status = ErrorCode.Successful;
                this.progress = 0;

                //start with the header of the code block
                CodeBlock[0] = 0xAA; CodeBlock[1] = 0x25; CodeBlock[2] = 0x96;

                // Sends exactly 480 blocks of 38 bytes each; FWData must hold 480 rows and 33
                // columns, and column 0 of every row must be filled in before this call, because
                // LoadDsData only fills columns 1 to 32.
                while (wordIdx < 480 && Status == ErrorCode.Successful)
                {
                    //next in the code block is the address consisting of 2 bytes
                    CodeBlock[3] = (byte)(Int32.Parse(FWData[wordIdx, 0], System.Globalization.NumberStyles.AllowHexSpecifier) >> 8);
                    CodeBlock[4] = (byte)(Int32.Parse(FWData[wordIdx, 0], System.Globalization.NumberStyles.AllowHexSpecifier) & 0xFF);
                    byteIdx = 5; //build the next 32 bytes consisting of the data
                    for (byt = 1; byt < 33; byt++)
                    {
                        CodeBlock[byteIdx] = (byte.Parse(FWData[wordIdx, byt], System.Globalization.NumberStyles.AllowHexSpecifier));
                        byteIdx++;
                    }

                    //calculate the checksum and insert it in the code block
                    CodeBlock[37] = ChecksumCalc(CodeBlock);

                    // Preset so that a short or missing reply can never look like the 0xAA 0x00
                    // acknowledgement.
                    BootRsp[39] = 0xFF; //assign some unreachable values to RSP
                    ComunicationPort.DiscardInBuffer();
                    ComunicationPort.Write(CodeBlock, 0, 38);
                    //Pursue to send one code block at a time, reading the OK frame from Parkmaster as a wait process
                    Thread.Sleep(40);

                    // The reply is read at offset 38 of BootRsp because the 38 bytes just written
                    // are expected to come back first; a read that returns fewer bytes leaves
                    // BootRsp[39] at 0xFF, so the block counts as failed.
                    try { ComunicationPort.Read(BootRsp, 0, 40); } //perform two reads in case the parkmaster reply is slow
                    catch (TimeoutException) { }
                    Thread.Sleep(5); //give time for the hardware to bring a reply from the ECU

                    if ((BootRsp[38] == 0xAA) && (BootRsp[39] == 0x00))
                    {
                        Status = ErrorCode.Successful;
                    }
                    else
                    {
                        Status = ErrorCode.WritingFailed;
                    }
                    wordIdx++;
                    // Progress runs from 0 to 480 over the blocks, and the wait after reset adds
                    // 12 more steps, so a full bar is 492.
                    this.progress++;
                }
                if (Status == ErrorCode.Successful)
                {
                    Status = ErrorCode.NoError;
                    //After flashing all the words, start the endcoded data block (without the data)
                    BootCmd[0] = 0xAA; BootCmd[1] = 3; BootCmd[2] = 0x81; BootCmd[3] = 0x2E;
                    BootRsp[4] = 0xFF; BootRsp[5] = 0xFF; //assign FF to rsp in case the Parkmaster doesn't answer immediatly
                    ComunicationPort.DiscardInBuffer();
                    ComunicationPort.Write(BootCmd, 0, 4);
                    Thread.Sleep(100);
                    try { ComunicationPort.Read(BootRsp, 0, 8); }
                    catch (TimeoutException) { }
                    Thread.Sleep(5);

                    if ((BootRsp[4] == 0xAA) && (BootRsp[5] == 0x00))
                    {
                        //Hit the reset button of Parkmaster
                        BootCmd[0] = 0xAA; BootCmd[1] = 3; BootCmd[2] = 0xCB; BootCmd[3] = 0x78;
                        ComunicationPort.DiscardInBuffer();
                        ComunicationPort.Write(BootCmd, 0, 4);
                        //take 6s and show the user to verify if everyting is ok in the Pasport Report
                        int cobracounter = 0;
                        while (cobracounter < 12)
                        {
                            Thread.Sleep(500);
                            cobracounter++;
                            //each loop holds 0.5s, which after 12 loops will give us additional 6s
                            this.progress++; //after the 12th loop, the full bar will be achieved
                        }
                        return ErrorCode.Successful;
                    }
                    else { return ErrorCode.WritingFailed; }
                }
                else { return ErrorCode.WritingFailed; }
            }
            else { return ErrorCode.FlashErasingFailed; }
        }

        private bool Wait4Prompt(string PrompSgn=">\r", int TimeOutms=500)
        {
            int waitcnt=0;
            string RespData=string.Empty;
            // Every poll counts towards the timeout, so 500 ms gives 100 polls of 5 ms; a
            // steady stream without the prompt also ends after that many polls.
            while (waitcnt < (TimeOutms/5))
            {
                if (ComunicationPort.BytesToRead > 0)
                {
                    RespData = RespData + ComunicationPort.ReadExisting();
                    // "ERROR" is checked before the prompt, so a reply that contains both counts
                    // as a failure.
                    if (RespData.Contains("ERROR"))
                    {
                        return false;
                    }
                    else if (RespData.Contains(PrompSgn))
                    {
                        return true;
                    }
                    waitcnt++;
                    Thread.Sleep(5);
                }
                else
                {
                    waitcnt++;
                    Thread.Sleep(5);
                }
            }
            return false; //no answer
        }

        private bool Wait4Prompt(out string outData)
        {
            int waitcnt = 0;
            string PrompSgn = ">\r";
            int TimeOutms = 500;
            string RespData = string.Empty;
            while (waitcnt < (TimeOutms / 5))
            {
                if (ComunicationPort.BytesToRead > 0)
                {
                    RespData = RespData + ComunicationPort.ReadExisting();
                    if (RespData.Contains("ERROR"))
                    {
                        // The reply is returned in upper case; outData is "No answer" on timeout.
                        outData = RespData.ToUpper();
                        return false;
                    }
                    else if (RespData.Contains(PrompSgn))
                    {
                        outData = RespData.ToUpper();
                        return true;
                    }
                }
                else
                {
                    waitcnt++;
                    Thread.Sleep(5);
                }
            }
            outData = "No answer";
            return false; //no answer
        }

        /// <summary>
        /// Sums bytes 0 to 36, which are the header, the address and the 32 data bytes, and keeps
        /// the low 8 bits; it is stored in byte 37. For example, a total of 0x1234 gives 0x34.
        /// </summary>
        private byte ChecksumCalc(byte[] code)
        {
            byte cksbyte = 0;
            int addvalues = 0;
            for (byte i = 0; i < 37; i++)
            {
                addvalues = addvalues + code[i];
            }
            cksbyte = (byte)(addvalues & 0xFF);

            return cksbyte;
        }

        /// <summary>
        /// This function loads a new firmware and returns the firmware data in a bi-dimensional string array where the first
        /// dimension is the Firmware word and the second the FW word array
        /// </summary>
        /// <param name="path">path to the file</param>
        /// <returns>matrix of firmware data</returns>
        /// <returns>true when the file selected is valid</returns>
        public bool load_firmware(string path, ref string[,] FWData)
        {
            //firmware data read and checked
            String[] firmwaredata;
            // The size must stay at 480 because checkDataRead writes one entry for each of lines 1
            // to 480.
            string[] firmwaredatachecked = new string[480];

            try
            {
                FileStream objfilestream = new FileStream(path, FileMode.Open, FileAccess.Read);
                firmwaredata = File.ReadAllLines(path);

                objfilestream.Close();

                //if data has between 480 and 548 lines, the lines are suitable to build the matrix 

                if ((firmwaredata.Length >= 480) && (firmwaredata.Length <= 548))
                {
                    bool check=checkDataRead(firmwaredata, ref firmwaredatachecked, ref FWData);
                    
                    return check; //return true in case no data has been read in the and return the entire matrix
                }
                else
                {
                    return false; 
                }
            }
            catch
            {
                return false; 
            }
        }

        /// <summary>
        /// Only lines 1 to 480 are checksum-checked and copied; line 0 and any lines after 480 are
        /// ignored. The loop stops at the first mismatch.
        /// </summary>
        private bool checkDataRead(String[] dataread, ref String[] datareadchecked, ref String[,] FWData)
        {
            int dataidx = 0;
            int mindata = -1;
            int maxdata = -1;

            bool match = true;
            //code block exchange has to be the program its self, excludes the dataidx 0 since it represents the beginning of frame and is fix and 
                //the last dataidx line contains the EOF
            mindata = 1;
            maxdata = 480;

            for (int i = 0; ((i < dataread.Length) && match); i++)
            {
                if ((i >= mindata) && (i <=maxdata)) //only considers the program data read
                {
                    datareadchecked[dataidx] = dataread[i];

                    //recalculate the cksum for the firmware, built different as that of the eeprom
                    string chksm = cskofrecord4FW(datareadchecked[dataidx]);
                    match = (datareadchecked[dataidx].Substring(datareadchecked[dataidx].Length - 2, 2) == chksm);

                    dataidx++;
                } 
            }

            //build the matrix in case the data read has the correct checksum

            if (match == true)
            {
                LoadDsData(datareadchecked,ref FWData);
            }

            return match;
        }

        private void LoadDsData(String[] dataread, ref String[,] FWData)
        {
            int idx1 = 0;

            foreach (string str in dataread)
            {
                //remove the program frame portion, only assing the payload
                string TempData = str.Substring(8, 64);
                string[] DataArray = this.HexString2HexStringArray(TempData);
                int[] ProgDataArray = HexStringArray2IntArray(DataArray);
                //starts at 1 since the parkmaster requires a padding byte at the program frame
                for (int i = 0; i < DataArray.Length; i++)
                {
                    // Column 0 is left free for the block address used by flashprogram, so the
                    // data goes into columns 1 to 32.
                    FWData[idx1, i + 1] = DataArray[i];
                }
                idx1++;
            }
        }

        /// <summary>
        /// Sends five filler characters without waiting for a reply; with the port's default
        /// encoding each one may be sent as a substitute byte.
        /// </summary>
        public void KeepSerialPortAlive()
        {
            char[] NullFrame = new char[5];
            NullFrame[0] = '¥'; NullFrame[1] = '¥'; NullFrame[2] = '¥'; NullFrame[3] = '¥'; NullFrame[4] = '¥';

            ComunicationPort.DiscardInBuffer();

            ComunicationPort.Write(NullFrame, 0, 5);
        }

    }
}
