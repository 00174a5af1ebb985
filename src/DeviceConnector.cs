/*
 * Polls the serial ports on a one-second timer and talks to a device over a framed text protocol
 * (STX, command, ETX). It carries out pending requests to write the device id, delete the device's
 * data or read its measurements. The timer handler runs one CommunicateWithDevice pass, which
 * calls ReadId on each port and then the request-specific helpers. Each helper opens the shared
 * static UART on the given port, exchanges one command and closes it again, so no two helpers may
 * hold the port at once. Requests are raised by setting the public should* flags and are cleared
 * after one pass, except a failed read, which is re-armed up to a retry limit. Parsed measurements
 * reach the start form through Invoke, and the connection icon and person-form controls follow the
 * ReadId result.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MelraTix.Properties;

namespace MelraTix
{
    class DeviceConnector
    {
        /// <summary>
        /// Created lazily on first access; the private constructor keeps this the only instance,
        /// and the static fields below are shared by it.
        /// </summary>
        internal static DeviceConnector Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DeviceConnector();
                }
                return instance;
            }
        }

        /// <summary>
        /// Drives the polling. The constructor only sets its handler and its 1000 ms interval, so
        /// it does nothing until a caller enables it.
        /// </summary>
        public System.Timers.Timer CheckConnectionTimer = new System.Timers.Timer();

        private DeviceConnector()
        {
            CheckConnectionTimer.Elapsed += new System.Timers.ElapsedEventHandler(CheckConnectionTimer_Elapsed);
            CheckConnectionTimer.Interval = 1000;
        }

        private void CheckConnectionTimer_Elapsed(object sender,System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Stops the timer for the length of a pass, which can last several seconds of
                // serial timeouts, so Elapsed cannot start a second pass that reopens the shared
                // UART while it is in use.
                CheckConnectionTimer.Enabled = false;
                CommunicateWithDevice();
                CheckConnectionTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                // Re-enabled on failure as well; otherwise one exception would stop polling for
                // good.
                CheckConnectionTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Runs one pass over all serial ports. A port that answers ReadId counts as a connected
        /// device and gets the pending write-id, delete and read requests. A port that does not
        /// answer is still tried for delete and read.
        /// </summary>
        private void CommunicateWithDevice()
        {
            bool atLeastOneDeviceConnected = false;
            string[] portNames = SerialPort.GetPortNames();

            // Results of the latest attempts. writePorts is overwritten for each port that answers
            // ReadId, so after the loop it holds the result for the last such port.
            bool readPorts = false;
            bool writePorts = false;
            bool deletePorts = false;

            foreach (string port in portNames)
            {
                if (ReadId(port))
                {
                    atLeastOneDeviceConnected = true;

                    if (shouldWriteId)
                    {
                        writePorts = WriteId(port);
                    }


                    if (shouldDeleteData)
                    {
                        deletePorts = DeleteData(port);
                    }

                    if (shouldReadData)
                    {
                        // Compares the device id that ReadId just stored with the id on the first
                        // shown measurement. On a mismatch and a yes answer, measurements,
                        // medication and the names of the first two persons are cleared before new
                        // data is added; PERSON must hold at least two rows here, or the indexer
                        // throws and the pass ends in the timer's catch.
                        if (start.bindingMessung.List.Count > 0 &&
                            (((DataRowView)(start.bindingMessung.List[0])).Row as BraverexDaten.MESSUNGRow).DEVICE_ID != deviceId)
                        {
                            if (DialogResult.Yes == MessageBox.Show(Resources.ID_AENDERN_FRAGE, "braverex double comfort", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2))
                            {
                                start.Invoke((Action)(() => { start.braverexDaten.MESSUNG.Clear(); }));
                                start.Invoke((Action)(() => { start.braverexDaten.MEDIKAMENT.Clear(); }));
                                start.braverexDaten.PERSON[0].NAME = "";
                                start.braverexDaten.PERSON[0].VORNAME = "";
                                start.braverexDaten.PERSON[1].NAME = "";
                                start.braverexDaten.PERSON[1].VORNAME = "";
                                start.Invoke((Action)(() => { start.Refresh(); }));
                            }
                        }

                        // DateTime.MinValue from ReadTime means the device returned no time; then
                        // no clock check is made.
                        DateTime deviceTime = ReadTime(port);
                        if (deviceTime != DateTime.MinValue)
                        {
                            // Positive when the device clock is behind. Example: 90 seconds behind
                            // gives 1.5 minutes, above the one-minute threshold, so the prompt
                            // appears; 30 seconds gives 0.5 and no prompt.
                            var tdiff = (DateTime.Now - deviceTime).TotalMinutes;
                            if (Math.Abs(tdiff) > 1) //Zeit wird nur gesetzt, wenn mindestens eine Minute Unterschied ist, das sollte an sich reichen
                            {
                                if (DialogResult.Yes == MessageBox.Show(Resources.DATUM_FRAGE, "braverex double comfort", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2))
                                {
                                    // openNew is true because ReadTime has already closed the
                                    // port.
                                    WriteTime(port, true);
                                }
                            }
                        }

                        readPorts = ReadData(port, deviceTime == DateTime.MinValue); //wenn Zeit fehlt, handelt es sich um ein altes Gerät
                    }
                }
                else
                {
                    // deviceId keeps whatever an earlier ReadId stored, since this port did not
                    // answer one.
                    if (shouldDeleteData)
                    {
                        deletePorts = DeleteData(port);
                    }

                    if (shouldReadData)
                    {
                        DateTime deviceTime = ReadTime(port);

                        readPorts = ReadData(port, deviceTime == DateTime.MinValue); //wenn Zeit fehlt, handelt es sich um ein altes Gerät
                    }
                }
                // Ends the pass at the first port where a read or delete worked, so the remaining
                // ports are not tried in this pass.
                if (readPorts || deletePorts)
                {
                    break;
                }
            }

            // Each request flag is cleared after one pass whether or not it succeeded; only a
            // failed read is re-armed below.
            if (shouldWriteId)
            {
                shouldWriteId = false;
                // InvokeRequired is true when this runs off the UI thread, as it does from the
                // timer's Elapsed; on the UI thread these messages are skipped.
                if (writePorts && start.InvokeRequired)
                {
                    start.Invoke((Action)(() => { new Info(Resources.ID_GEÄNDERT).ShowDialog(); }));
                }
            }

            if (shouldReadData)
            {
                shouldReadData = false;
                if (readPorts)
                {
                    // A successful read resets the retry counter and sets the start form's dtBis
                    // to today's date.
                    count = 0;

                    if (start.InvokeRequired)
                    {
                        start.Invoke((Action)(() => { start.dtBis.Value = DateTime.Now.Date; }));
                        start.Invoke((Action)(() => { new Info(Resources.DATAERFOLG).ShowDialog(); }));
                    }
                }
                else
                {
                    // Retry rule: a failed read is re-armed while count is 0 to 10, so the request
                    // is tried in up to 12 consecutive passes. The 12th failure, with count at 11,
                    // shows the error and resets count.
                    if (count > maxCount)
                    {
                        count = 0;
                        if (start.InvokeRequired)
                        {
                            start.Invoke((Action)(() => { new Info(Resources.FEHLERLESEN).ShowDialog(); }));
                        }
                    }
                    else
                    {
                        count++;
                        // Instance is this same object, so this re-arms the flag that was cleared
                        // above.
                        Instance.shouldReadData = true;
                    }
                }
            }

            if (shouldDeleteData)
            {
                shouldDeleteData = false;
                if (deletePorts)
                {
                    start.Invoke((Action)(() => { new Info(Resources.DATEN_AUF_GERAET_GELOESCHT).ShowDialog(); }));
                }
            }

            // When no port answered ReadId, the device is shown as disconnected, and the person
            // form's save button is disabled and shows its disabled image.
            if (start.InvokeRequired && !atLeastOneDeviceConnected)
            {
                if (pers != null && pers.InvokeRequired)
                {
                    pers.Invoke((Action)(() => { pers.btnSaveID.Enabled = false; }));
                    pers.Invoke((Action)(() => { pers.btnSaveID.BackgroundImage = Resources.button_90_25_disabled; }));
                    pers.Invoke((Action)(() => { pers.lblDeviceId.Text = "-"; }));
                }
                start.Invoke((Action)(() => { start.picConnected.Image = Resources.nicht_angeschlossen; }));
            }
        }

        /// <summary>
        /// Sends STX ?TIME ETX and expects a single ACK byte, then sends STX ENQ ETX and collects
        /// bytes up to ETX. The frame bytes and the ?TIME echo are removed, and the rest is parsed
        /// as yyMMddHHmmss. Returns DateTime.MinValue when no ACK comes, on a read timeout or on a
        /// parse failure.
        /// </summary>
        private DateTime ReadTime(string port)
        {
            try
            {
                UART.PortName = port;
                UART.Open();
                // Each single-byte Read waits at most 500 ms and then throws TimeoutException,
                // which the catch turns into a failed result; the same holds in the other helpers.
                UART.ReadTimeout = 500;


                char STX = (char)0x02;
                char ETX = (char)0x03;
                char ENQ = (char)0x05;
                int ACK = (char)0x06;

                UART.Write(STX + "?TIME" + ETX);
                // Bytes already buffered become the start of reply; the stripping below removes
                // any framing among them.
                string reply = UART.ReadExisting();
                byte[] rec = new byte[1];
                UART.Read(rec, 0, 1);

                if (ACK == rec[0])
                {
                    //write again_ readdata
                    UART.Write(STX.ToString() + ENQ + ETX);
                    do
                    {
                        UART.Read(rec, 0, 1);
                        reply += ((char)rec[0]).ToString();
                    }
                    while (rec[0] != ETX);
                    // Only the twelve digits may remain (two each for year, month, day, hour,
                    // minute and second); anything else makes ParseExact throw.
                    reply = reply.Replace(STX.ToString(), "").Replace(ETX.ToString(), "").Replace("?TIME", "");

                    return DateTime.ParseExact(reply, "yyMMddHHmmss", CultureInfo.InvariantCulture);


                }
            }

            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                // Closed on every path, so the next helper can reopen the shared port.
                UART.Close();
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Sets the device clock to local PC time as STX TIME yyMMddHHmmss ETX and reads bytes
        /// until an ACK or NAK byte. Success means the first byte received was ACK, so any byte
        /// before the ACK counts as failure. With openNew false it uses the port the caller already
        /// opened; the port is closed on return in both cases.
        /// </summary>
        private bool WriteTime(string port, bool openNew)
        {
            bool success = false;

            try
            {
                if (openNew)
                {
                    UART.PortName = port;
                    UART.Open();
                    UART.ReadTimeout = 500;
                }

                char STX = (char)0x02;
                char ETX = (char)0x03;
                char ACK = (char)0x06;
                char NAK = (char)0x0F;

                string commtosend = STX + "TIME" + DateTime.Now.ToString("yyMMddHHmmss") + ETX;
                UART.Write(commtosend);
                string reply = "";
                byte[] rec = new byte[1];

                do
                {
                    UART.Read(rec, 0, 1);
                    reply += ((char)rec[0]).ToString();
                }
                while (rec[0] != ACK && rec[0] != NAK);

                if (reply.Substring(0, 1) == ACK.ToString())
                {
                    success = true;
                }
            }

            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                UART.Close();
            }

            return success;
        }

        /// <summary>
        /// Sends STX TID, the id from the person form's text box, then ETX, and reads up to ETX.
        /// Any reply that starts with STX counts as success; its content is not checked.
        /// </summary>
        private bool WriteId(string port)
        {
            bool success = false;

            try
            {
                // Inside the try, so a request whose person window has closed fails here and is
                // cleared at the end of the pass.
                string id = pers.tbDeviceId.Text;
                UART.PortName = port;
                UART.Open();
                UART.ReadTimeout = 500;

                char STX = (char)0x02;
                char ETX = (char)0x03;

                string commtosend = STX + "TID" + id + ETX;
                UART.Write(commtosend);
                string reply = "";
                byte[] rec = new byte[1];

                do
                {
                    UART.Read(rec, 0, 1);
                    reply += ((char)rec[0]).ToString();
                }
                while (rec[0] != ETX);

                if (reply.Substring(0, 1) == STX.ToString())
                {
                    success = true;
                }
            }

            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                UART.Close();
            }

            return success;
        }

        /// <summary>
        /// Sends STX RID ETX. A reply that starts with STX marks the port as a connected device:
        /// the frame bytes and an optional RID echo are removed, so STX RID1234 ETX gives 1234, and
        /// the result is stored in deviceId, which ParseData stamps on each row.
        /// </summary>
        private bool ReadId(string port)
        {
            bool success = false;
            string id = "";

            try
            {
                UART.PortName = port;
                UART.Open();
                UART.ReadTimeout = 500;

                char STX = (char)0x02;
                char ETX = (char)0x03;


                UART.Write(STX + "RID" + ETX);
                string reply = "";
                byte[] rec = new byte[1];

                do
                {
                    UART.Read(rec, 0, 1);
                    reply += ((char)rec[0]).ToString();
                }
                while (rec[0] != ETX);

                if (reply.Substring(0, 1) == STX.ToString())
                {
                    success = true;
                    id = reply.Replace(STX.ToString(), "").Replace(ETX.ToString(), "");
                    if (id.StartsWith("RID"))
                    {
                        id = id.Substring(3);
                    }
                    deviceId = id;
                }
            }

            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                // Close has its own try, so an exception from Close is logged here rather than
                // escaping ReadId and ending the whole pass.
                try
                {
                    UART.Close();
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }

            // UI updates run after the port is closed. The person form changes only when it is
            // open and shows a different id; then its save button is enabled and the new id is
            // shown.
            if (success && start.InvokeRequired)
            {
                try
                {
                    start.Invoke((Action)(() => { start.picConnected.Image = Resources.angeschlossen; }));
                    if (pers != null && pers.lblDeviceId.Text != id && pers.InvokeRequired)
                    {
                        pers.Invoke((Action)(() => { pers.btnSaveID.Enabled = true; }));
                        pers.Invoke((Action)(() => { pers.btnSaveID.BackgroundImage = Resources.button_90_25; }));
                        pers.Invoke((Action)(() => { pers.lblDeviceId.Text = id; }));
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
            return success;
        }

        /// <summary>
        /// Sends STX T00 ETX and reads up to ETX; a reply that starts with STX counts as success.
        /// The read timeout is 10 s per byte instead of 500 ms, so a port that never replies can
        /// hold up a pass this long.
        /// </summary>
        private bool DeleteData(string port)
        {
            bool success = false;

            try
            {
                UART.PortName = port;
                UART.Open();
                UART.ReadTimeout = 10000;

                char STX = (char)0x02;
                char ETX = (char)0x03;


                UART.Write(STX + "T00" + ETX);
                string reply = "";
                byte[] rec = new byte[1];

                do
                {
                    UART.Read(rec, 0, 1);
                    reply += ((char)rec[0]).ToString();
                }
                while (rec[0] != ETX);

                if (reply.Substring(0, 1) == STX.ToString())
                {
                    success = true;
                    reply = reply.Replace(STX.ToString(), "").Replace(ETX.ToString(), "");
                }
            }

            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                UART.Close();
            }

            return success;
        }

        /// <summary>
        /// Sends STX R00 ETX and collects the reply up to ETX. If it starts with STX, the two user
        /// blocks M1 and M2 are parsed into rows for the start form, which then saves and reloads.
        /// isOldDevice selects the shorter record layout in ParseData.
        /// </summary>
        private bool ReadData(string port,bool isOldDevice)
        {
            string[] portNames = SerialPort.GetPortNames();
            bool success = false;

            try
            {
                UART.PortName = port;
                UART.Open();
                UART.ReadTimeout = 500;


                char STX = (char)0x02;
                char ETX = (char)0x03;


                UART.Write(STX + "R00" + ETX);
                string reply = "";


                byte[] rec = new byte[1];

                do
                {

                    UART.Read(rec, 0, 1);
                    reply += ((char)rec[0]).ToString();

                }
                while (rec[0] != ETX);

                if (reply.Substring(0, 1) == STX.ToString())
                {
                    success = true;
                    try
                    {
                        reply = reply.Replace(STX.ToString(), "").Replace(ETX.ToString(), "");

                        //Wenn gibt es Fehler mit Zeit, zb 2000000000
                        if (reply.Contains('-') && start.InvokeRequired)
                        {
                            // A '-' anywhere in the reply is treated as measurements without a
                            // valid time. Invoke blocks until the dialog closes, so the port is
                            // still open for WriteTime(port, false); WriteTime closes it, and
                            // DeleteData reopens it itself.
                            start.Invoke((Action)(() =>
                            {
                                if (DialogResult.Yes == MessageBox.Show(Resources.DATEN_OHNE_ZEIT, "braverex double comfort",
                                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                                        MessageBoxDefaultButton.Button2))
                                {
                                    WriteTime(port, false);
                                    DeleteData(port);
                                }
                            }));
                            // Returns false even after the user agreed, so the caller counts this
                            // as a failed read and re-arms the request.
                            return false;

                        }


                        var users = reply.Split('M');

                        // Each user's block is parsed on its own; a block missing from the reply
                        // gives null and is skipped.
                        var data = ParseData(reply, "M1",isOldDevice);

                        if (data != null && start.InvokeRequired)
                        {
                            start.Invoke((Action)(() => { start.AddRowsToData(data); }));
                        }

                        data = ParseData(reply, "M2",isOldDevice);
                        if (data != null && start.InvokeRequired)
                        {
                            start.Invoke((Action)(() => { start.AddRowsToData(data); }));
                        }

                        if (start.InvokeRequired)
                        {
                            start.Invoke((Action)(() => { start.SaveData(); }));
                            start.Invoke((Action)(() => { start.LoadData(); }));
                        }

                    }
                    catch (Exception ex)
                    {
                        log.Error(ex);
                        // A parse failure after a well-framed reply still returns false, so the
                        // caller retries the read.
                        return false;
                    }


                }
            }

            catch (Exception ex)
            {
                log.Error(ex);
            }
            finally
            {
                UART.Close();
            }

            return success;
        }

        /// <summary>
        /// end is the index of the first occurrence of the user marker. A count follows the two
        /// marker characters (2 digits for old devices, 3 for new), then count fixed-width records
        /// of 20 or 24 characters. Example for a new device with M2 at index 40: the count is read
        /// from 42 to 44, and records start at 45, 69 and 93. Returns null when the marker is
        /// absent and an empty array when the count is 0.
        /// </summary>
        private BraverexDaten.MESSUNGRow[] ParseData(string data, string user, bool isOldDevice)
        {
            System.Collections.Generic.List<BraverexDaten.MESSUNGRow> result = new System.Collections.Generic.List<BraverexDaten.MESSUNGRow>();
            // The digit after M becomes PERSON_ID; M2 gives 2.
            int user1 = Convert.ToInt32(user.Substring(1, 1));
            var end = data.IndexOf(user);


            if (end == -1)
            {
                return null;
            }

            //Anzzahl Messungen
            int dataLength = int.Parse(data.Substring(end + 2, 2 + (isOldDevice ? 0 : 1)));

            var dataSetSize = 20 + (isOldDevice ? 0 : 4);

            for (int i = 0; i < dataLength; i++)
            {
                string dataSet = data.Substring(end + 4 + (isOldDevice ? 0 : 1) + i * dataSetSize, dataSetSize);


                // Record layout: characters 0 to 9 are yyMMddHHmm, 10 is the arrhythmia flag, 11
                // to 13 systole, 14 to 16 diastole and 17 to 19 pulse. Flags are digits converted
                // to int, so any non-zero digit is true.
                int year = Convert.ToInt32(dataSet.Substring(0, 2));
                int month = Convert.ToInt32(dataSet.Substring(2, 2));
                int day = Convert.ToInt32(dataSet.Substring(4, 2));
                int hour = Convert.ToInt32(dataSet.Substring(6, 2));
                int minute = Convert.ToInt32(dataSet.Substring(8, 2));

                // Years are taken as 2000 + yy and seconds are always 0. An out-of-range month or
                // day throws, which ReadData treats as a failed read.
                DateTime date = new DateTime(2000 + year, month, day, hour, minute, 0);

                bool isArrhythmie = Convert.ToBoolean(Convert.ToInt32(dataSet.Substring(10, 1)));
                int systole = Convert.ToInt32(dataSet.Substring(11, 3));
                int diastole = Convert.ToInt32(dataSet.Substring(14, 3));
                int pulse = Convert.ToInt32(dataSet.Substring(17, 3));

                // Rows are created from the MESSUNG table but not added to it here; ReadData hands
                // them to start.AddRowsToData.
                BraverexDaten.MESSUNGRow newRow = start.braverexDaten.MESSUNG.NewMESSUNGRow();
                newRow.PERSON_ID = user1;
                newRow.DEVICE_ID = deviceId;
                newRow.SYSTOLE = systole;
                newRow.MESSDATUM = date;
                newRow.ARRYTHMIE = isArrhythmie;
                newRow.DIA = diastole;
                newRow.PULS = pulse;
                // Systole 120 and diastole 80 give 40.
                newRow.PULSDRUCK = systole - diastole;

                // New devices add four flags at characters 20 to 23; rows from old devices leave
                // these columns unset.
                if (!isOldDevice)
                {
                    bool bodyMovement = Convert.ToBoolean(Convert.ToInt32(dataSet.Substring(20, 1)));
                    bool afib = Convert.ToBoolean(Convert.ToInt32(dataSet.Substring(21, 1)));
                    bool cuffAttachment = Convert.ToBoolean(Convert.ToInt32(dataSet.Substring(22, 1)));
                    bool ks = Convert.ToBoolean(Convert.ToInt32(dataSet.Substring(23, 1)));

                    newRow.BODY_MOVEMENT = bodyMovement;
                    newRow.AFIB = afib;
                    newRow.CUFF_ATTACHMENT = cuffAttachment;
                    newRow.KS_MIC = ks;
                }

                result.Add(newRow);
            }


            return result.ToArray();
        }

        private static readonly log4net.ILog log = tomic.tib.util.Logging.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Request flags: setting one asks the next pass to act, and CommunicateWithDevice clears
        /// it afterwards.
        /// </summary>
        public bool shouldWriteId;
        public bool shouldReadData;
        public bool shouldDeleteData;
        /// <summary>
        /// One SerialPort shared by all helpers. Each helper sets PortName, opens the port and
        /// closes it in finally, so calls must not overlap.
        /// </summary>
        public static SerialPort UART = new SerialPort();
        /// <summary>
        /// Id of the last device that answered ReadId; it is stamped on parsed rows and compared
        /// with the id on shown data.
        /// </summary>
        public static string deviceId = "";
        /// <summary>
        /// Dereferenced without a null check in every pass, so it must be set before the timer
        /// runs; pers is checked for null in most places.
        /// </summary>
        public static StartForm start;
        public static PersDaten pers;
        private static DeviceConnector instance = null;
        /// <summary>
        /// Consecutive failed read passes, counted against maxCount.
        /// </summary>
        private int count = 0;
        private const int maxCount = 10;
    }

}
