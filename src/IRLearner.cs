/*
 * Drives a serial IR learner through the shared RS232 singleton. Start resets the capture state,
 * opens the port, raises RTS, sends an init command and arms a timeout. OnDataReceived then
 * gathers incoming characters into segments: once "IRend,100msec\r" has arrived it switches to
 * recording, and each comma or, after the "GC-IRL" marker, each A to D or carriage return closes a
 * segment and parses it into gInputArray. Capture ends when the one-shot break timer fires after
 * input falls quiet, or sooner in intelligent mode after two long gaps; GetData then adds a header
 * and IRReceived gets the values as strings from ConvertDecimalToHex4. If no recording character
 * arrives within 7.5 s, TimeoutReached is raised instead, and both timer paths close the port
 * through Reset.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Timers;

using System.Text.RegularExpressions;

namespace ZenveDor
{
    public class IRLearner : IRConverting, IRS232
    {
        #region Consts & Enums

        /// <summary>
        /// Static, so all IRLearner instances share it; once set, OnDataReceived ignores whole
        /// incoming chunks until Start clears it.
        /// </summary>
        private static bool gBreakInput = false;
        #endregion Consts & Enums

        #region Private Variables

        private Timer gInputBreakTimer;
        private Timer gTimeoutTimer;
        
        private RS232 RS232 = null;

        // input is break when status is not just an echo of current sample
        private GlobalHelperMethods methods = null;
        private string gInputBuffer = String.Empty;
        /// <summary>
        /// Characters of the segment being built; cleared at each delimiter and by Start.
        /// </summary>
        private string gSegmentBuffer = String.Empty;
        #endregion Private Variables

        private int gSpacesFound = 0;
        private string gResultString = String.Empty;
        /// <summary>
        /// Parsed integers, boxed as int, in arrival order: the first is the divisor used by
        /// IntelligentModeCheck and GetData, and the rest are read as consecutive pairs.
        /// </summary>
        private System.Collections.ArrayList gInputArray;
        private bool gFoundInitString = false;
        /// <summary>
        /// Holds at most the first four pairs, so that the letters A to D in the stream can stand
        /// for a repeat of pair 0 to 3.
        /// </summary>
        private List<ValuePair> gValuePairs;
        private string gSetupBuffer;
        private string gDebugBuffer = String.Empty;
        private ControllerStates gControllerState = ControllerStates.Initializing;

        /// <summary>
        /// Each event starts as a no-op lambda so it can be invoked before anything is assigned.
        /// </summary>
        public IRConverting.EventHandlerString DataReceived = c => { };
        public IRConverting.EventHandlerString StatusChanged = c => { };
        public IRConverting.EventHandlerStringArray IRReceived = c => { };
        public IRConverting.EventHandlerEmpty ReadyForInput = () => { };
        public IRConverting.EventHandlerEmpty TimeoutReached = () => { };
        public IRConverting.EventHandlerEmpty PanelNotFound = () => { };
        public IRConverting.EventHandlerEmpty ConnectionError = () => { };

        #region Constructor

        public IRLearner()
        {

            try
            {
                // Both timers start stopped and are one-shot (AutoReset false); Start enables the
                // timeout timer and OnDataReceived starts the break timer.
                gInputBreakTimer = new Timer(200);
                gInputBreakTimer.Stop();
                gInputBreakTimer.Elapsed += new ElapsedEventHandler(gInputBreakTimer_Elapsed);
                gInputBreakTimer.AutoReset = false;

                gTimeoutTimer = new Timer(7500);
                gTimeoutTimer.Stop();
                gTimeoutTimer.Elapsed += new ElapsedEventHandler(gTimeoutTimer_Elapsed);
                gTimeoutTimer.AutoReset = false;

                RS232 = ZenveDor.RS232.Instance;
                methods = new GlobalHelperMethods();

                // Plain assignment replaces any handler already set on the shared RS232 instance,
                // so the most recently built IRLearner receives status and error text.
                RS232.StatusChanged = this.OnStatusChanged;
                RS232.ErrorReceived = this.OnErrorReceived;

            }
            catch (Exception)
            {
                // Any setup failure, including one from creating the RS232 singleton, becomes this
                // single application error.
                throw new DalroriaException(Localization.Resources.ApplicationError3, DalroriaException.DalroriaExceptionType.Error);
            }

        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// Learning mode is signalled to the device through the RTS line.
        /// </summary>
        private bool IRLearning
        {
            get
            {
                return RS232.RTSEnabled;
            }
            set
            {
                RS232.RTSEnabled = value;
            }
        }
        public string PortName
        {
            get
            {
                return RS232.PortName;
            }

            set
            {
                RS232.PortName = value;
            }
        }

        #endregion Properties

        #region Public Methods

        public void Open()
        {
            Start();
        }

        public void Close()
        {
            RS232.Close();
            // Detaches OnDataReceived; Start attaches it again the next time it opens the port.
            RS232.DataReceived = null;
        }

        public bool IsOpen
        {
            get
            {
                return RS232.IsOpen;
            }
        }

        public string[] GetAvailablePorts()
        {
            return RS232.GetAvailablePorts();
        }

        public void Send(String data)
        {
            RS232.Send(data);
        }

        #endregion Public Methods

        #region Private Methods

        #region EventHandlers

        /// <summary>
        /// Accepts ASCII ',' (0x2C) through 'z' (0x7A), which covers digits, letters and '-', plus
        /// carriage return; spaces, line feeds and other control characters never reach a segment.
        /// </summary>
        private bool CheckValidCharacter(char character)
        {
            if ((character >= ','
                && character <= 'z'
                || character == '\r' ))
                
                return true;
            return false;
        }
        private void OnDataReceived(String dataIn)
        {
            try
            {
                // A chunk is dropped whole once gBreakInput is set, whether by the break timer or
                // by IntelligentModeCheck; a chunk already being looped over is finished.
                if (RS232.IsOpen && !gBreakInput)
                {
                    string data = String.Empty;
                        data = dataIn;//recieve data on serial port
                        for (int i = 0; i < data.Length; i++)
                        {
                            if(gControllerState == ControllerStates.Initializing)
                            {
                                
                                // The marker is looked for before the current character is added,
                                // so the character right after it starts the first recording
                                // segment and is kept without the validity check; e.g.
                                // "...100msec\r3" leaves "3" in the buffer.
                                if(gSegmentBuffer.Contains("IRend,100msec\r"))
                                {
                                    gSegmentBuffer = string.Empty;
                                    gSegmentBuffer += data[i].ToString();

                                    gControllerState = ControllerStates.Recording;
                                }
                                else
                                    if(CheckValidCharacter(data[i]))
                                       gSegmentBuffer += data[i].ToString();
                            }
                            else
                            {
                                gDebugBuffer += data;
                                if (CheckValidCharacter(data[i]))
                                {
                                    // Setting Interval on a running System.Timers.Timer restarts
                                    // its count, so the break timer fires 200 ms after the last
                                    // valid character; the first recording character also cancels
                                    // the 7.5 s timeout.
                                    gInputBreakTimer.Interval = 200;
                                    gInputBreakTimer.Start();
                                    gTimeoutTimer.Stop();
                                    gTimeoutTimer.Enabled = false;
                                    string pattern;
                                    // Until the GC-IRL marker is seen only a comma closes a
                                    // segment; afterwards a letter A to D closes the number before
                                    // it and then acts on its own below.
                                    if (gFoundInitString)
                                        pattern  = @"[A-D\,\r]+";
                                    else
                                        pattern = @"[\,]+";
                                        
                                        
                                    if (Regex.IsMatch(data[i].ToString(), pattern))
                                    {
                                        
                                        // The marker must match exactly; that segment is discarded
                                        // instead of parsed.
                                        if (gSegmentBuffer.Equals("GC-IRL"))
                                        {
                                            gSegmentBuffer = String.Empty;
                                            gFoundInitString = true;
                                        }
                                        else
                                        {
                                            int value=0;
                                            // Segments containing any letter A to D, and empty
                                            // ones between two delimiters, are not parsed.
                                            if (Regex.IsMatch(gSegmentBuffer, @"[A-D]+") == false && !gSegmentBuffer.Equals(String.Empty))
                                            {
                                                // TryParse leaves 0 on failure, so a non-numeric
                                                // segment is stored as 0.
                                                Int32.TryParse(gSegmentBuffer, out value);
                                                gInputArray.Add(value);
                                                // An odd count of at least 3 means the divisor plus
                                                // whole pairs, so the last two values form a
                                                // complete pair; e.g. after 40,10,20 the pair
                                                // (10,20) becomes pair 0.
                                                if (gInputArray.Count >= 3)
                                                {
                                                    if (gInputArray.Count % 2 != 0 && gValuePairs.Count<4)
                                                    {
                                                        gValuePairs.Add(new ValuePair((int)gInputArray[gInputArray.Count-2], (int)gInputArray[gInputArray.Count-1]));
                                                    }
                                                }
                                                IntelligentModeCheck();
                                            }
                                            // The delimiter letter re-adds a stored pair, A for
                                            // pair 0 through D for pair 3; a letter whose pair is
                                            // not yet stored adds nothing.
                                            if (Regex.IsMatch(data[i].ToString(), @"[A-D]+"))
                                            {
                                                if (data[i] == 'A' && gValuePairs.Count > 0)
                                                {
                                                    gInputArray.Add(gValuePairs[0].v1);
                                                    gInputArray.Add(gValuePairs[0].v2);
                                                }
                                                if (data[i] == 'B' && gValuePairs.Count > 1)
                                                {
                                                    gInputArray.Add(gValuePairs[1].v1);
                                                    gInputArray.Add(gValuePairs[1].v2);
                                                }
                                                if (data[i] == 'C' && gValuePairs.Count > 2)
                                                {
                                                    gInputArray.Add(gValuePairs[2].v1);
                                                    gInputArray.Add(gValuePairs[2].v2);
                                                }
                                                if (data[i] == 'D' && gValuePairs.Count > 3)
                                                {
                                                    gInputArray.Add(gValuePairs[3].v1);
                                                    gInputArray.Add(gValuePairs[3].v2);
                                                }
                                                IntelligentModeCheck();
                                            }
                                        }
										// Every delimiter ends the current segment, including the
										// marker and letter cases.
										gSegmentBuffer = String.Empty;

                                    }
                                    else
                                    {
                                        gSegmentBuffer += data[i].ToString();
                                    }
                                }
                            }
                        }
                        
                } 
                
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// In intelligent mode, treats the newest complete pair as a gap when (v2 + v3) divided by
        /// the first value is at least 0.02; e.g. a first value of 1000 with the pair (5,15) gives
        /// exactly 0.02. GetData applies the same test scaled by 1000. The second gap sets
        /// gBreakInput, which ends capture.
        /// </summary>
        private void IntelligentModeCheck()
        {
            if (InputMode == InputModes.Intelligent)
            {
                if (gInputArray.Count >= 3)
                {
                    if (gInputArray.Count % 2 != 0)
                    {
                        double oneThousandth = Convert.ToDouble(gInputArray[0]);
                        double v2 = Convert.ToDouble(gInputArray[gInputArray.Count - 2]);
                        double v3 = Convert.ToDouble(gInputArray[gInputArray.Count - 1]);

                        double result = (1.0 / oneThousandth * (v2 + v3));
                        System.Diagnostics.Debug.WriteLine("count: " + gInputArray.Count + " - v2: " + methods.ConvertDecimalToHex4(v2.ToString()) + " - v3: " + methods.ConvertDecimalToHex4(v3.ToString()) + " - val: " + result);
                        if (result >= 0.02)
                        {
                            gSpacesFound++;
                            System.Diagnostics.Debug.WriteLine("Spaces found: " + gSpacesFound);

                            // Using == means the break is triggered once; later gaps in the same
                            // chunk only raise the counter.
                            if (gSpacesFound == 2)
                            {
                                if (!gBreakInput)
                                {
                                    System.Diagnostics.Debug.WriteLine("Start input break timer");
                                    gInputBreakTimer.Start();
                                }
                                gBreakInput = true;
                            }
                        }

                    }


                }
            }
        }
        private void OnStatusChanged(String status)
        {
            StatusChanged(status);
        }

        private void OnErrorReceived(String data)
        {
            ErrorReceived(data);
        }
        public void StartLearning()
        {
            Open();
        }
       
        //This method reopens the communicationsPort and lets the IR-Learner grab a series of IR commands
        private void Start()
        {
            try
            {

				// Each run starts from Initializing with empty buffers, no stored pairs and the
				// marker not yet seen.
				gControllerState = ControllerStates.Initializing;
                gSegmentBuffer = String.Empty;
                gSetupBuffer = String.Empty;
                gInputArray = new System.Collections.ArrayList();

                gBreakInput = false;
                gSpacesFound = 0;
                gValuePairs = new List<ValuePair>();
                gFoundInitString = false;
                gDebugBuffer = System.DateTime.Now.ToString() +" : ";

                gTimeoutTimer.Enabled = false;
                gInputBreakTimer.Enabled = false;
                gInputBreakTimer.AutoReset = false;

                // The input mode is read from the settings on every start, so a change takes
                // effect on the next run.
                InputMode = Settings.IR.InputMode;
                // When the port is already open, only the state above is reset; no command is sent
                // and no timeout is armed.
                if (!RS232.IsOpen)
                {
                    RS232.Open();

                    IRLearning = true;

                    // Bytes buffered during the 100 ms after RTS is raised are discarded before
                    // OnDataReceived is attached, so they are not parsed.
                    System.Threading.Thread.Sleep(100);
                    RS232.DiscardBuffers();
                    RS232.DataReceived = new RS232.EventHandler(OnDataReceived);

                    // The timeout is armed only after the command is written; Send itself waits
                    // 250 ms before writing.
                    Send("e4\r");

                    gTimeoutTimer.Enabled = true;
                    ReadyForInput();
                }
            }
            catch (DalroriaException nEx)
            {
                // A DalroriaException keeps its type but gets the initialization message; any
                // other failure becomes a connection warning.
                nEx.DalroriaMessage = Localization.Resources.ErrorInitializingIrLearner;

                throw nEx;
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorConnectingToIrLearner, DalroriaException.DalroriaExceptionType.Warning);
            }
        }
        /// <summary>
        /// Converts gInputBuffer with ConvertIRInput and, on a non-empty result, sends the GetData
        /// values as hex strings through IRReceived; a conversion failure counts as an empty result
        /// and any other failure is swallowed.
        /// </summary>
        private void StopRecording()
        {
            try
            {
                if (!gInputBuffer.Equals(String.Empty))
                {
                    try
                    {
                        gResultString = ConvertIRInput(gInputBuffer);
                    }
                    catch (Exception)
                    {
                        gResultString = String.Empty;
                    }


                    if (!gResultString.Equals(String.Empty))
                    {

                        long[] data = GetData();
                        String[] resultParameters = new String[data.Length];

                        for (int i = 0; i < data.Length; i++)
                        {
                            resultParameters[i] = methods.ConvertDecimalToHex4(data[i].ToString());
                        }

                        IRReceived(resultParameters);//fires the event
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //This method resets the communicationsPort
        private void Reset()
        {
            // Writes 9600 baud, 8 data bits, no parity and one stop bit into the shared settings,
            // keeping the current port name; RS232.Open applies them on the next open, not to the
            // port closed here.
            IRLearning = false;
            Settings.SerialPort.Parity = Parity.None;
            Settings.SerialPort.StopBits = StopBits.One;
            Settings.SerialPort.BaudRate = 9600;
            Settings.SerialPort.PortName = RS232.PortName;
            Settings.SerialPort.DataBits = Settings.SerialPort.eDataBits.Eight;
            if (RS232.IsOpen)
                RS232.Close();
        }

        //This method takes that data retrieved from the IR-Learner and converts it to an array of ints.
        //This array can be sent to other devices to produce IR commands
        private long[] GetData()
        {
            // Rewrites gInputArray in place into [0, 4145146 / divisor, first-section pair count,
            // second-section pair count, values...]. Any failure before that header is built,
            // including a divisor of 0 or an empty list, returns a one-element array holding 0.
            try
            {

                Int32 oneThousandth = (Int32)gInputArray[0];

                gInputArray.RemoveAt(0);

                // Steps through pairs (iLoop - 1, iLoop); a pair is a gap when (v2 + v3) * 1000 /
                // divisor is at least 20. The first entry is the value count up to and including
                // the first gap pair, and each later entry is measured from the previous entry;
                // only the first two entries are read below. E.g. gaps ending at indexes 5 and 11
                // give 6 and 6.
                System.Collections.ArrayList incBuffer = new System.Collections.ArrayList();

				//find breaks between repeating pairs
                for (int iLoop = 1; iLoop <= gInputArray.Count - 1; iLoop+=2)
                {
                    Int32 v2 = (Int32)gInputArray[iLoop - 1];
                    Int32 v3 = (Int32)gInputArray[iLoop];
                    Double total = (Double)((v2 + v3)*1000);

                    //There is a 20ms time pause before the next repetition
                    if (1.0 / oneThousandth * total >= 20)
                    {
                        if (incBuffer.Count == 0)
                            incBuffer.Add(iLoop+1);
                        else
                            incBuffer.Add(iLoop + 1 - (int)incBuffer[incBuffer.Count - 1]);
                    }

                }
                // With no gap, the whole sequence counts as one burst. Count is
                // integer-divided by 2 below, which rounds down to whole pairs.
                if (incBuffer.Count == 0)
                    incBuffer.Add(gInputArray.Count);

                int repOneCount = 0;
                int repTwoCount = 0;

                // With two or more bursts in intelligent mode, when compareArrays reports the
                // first two as matching, everything after the first burst is dropped and that
                // burst is counted as the second section; otherwise the first two bursts are kept
                // and counted separately. Counts are in pairs, so 6 values give 3.
                if (incBuffer.Count > 1)
                {
                    if (InputMode == InputModes.Intelligent)
                    {
                        if (compareArrays(gInputArray.GetRange(0, (int)incBuffer[0]), gInputArray.GetRange((int)incBuffer[0], (int)incBuffer[1])))
                        {
                            gInputArray.RemoveRange((int)incBuffer[0], (gInputArray.Count - (int)incBuffer[0]));
                            repOneCount = 0;
                            repTwoCount = (int)incBuffer[0] / 2;
                        }
                        else
                        {
                            gInputArray.RemoveRange(((int)incBuffer[0] + (int)incBuffer[1]), (gInputArray.Count - ((int)incBuffer[0] + (int)incBuffer[1])));
                            repOneCount = (int)incBuffer[0] / 2;
                            repTwoCount = (int)incBuffer[1] / 2;
                        }
                    }
                    else
                    {
                        // Outside intelligent mode all values are kept and counted as the first
                        // section.
                        repOneCount = gInputArray.Count / 2;
                        repTwoCount = 0;
                    }

                }
                else
                {
                    if (incBuffer.Count > 0)
                        repOneCount = (int)incBuffer[0] / 2;
                    else
                        repOneCount = 0;
                    repTwoCount = 0;
                }

                // Guards the integer division in the inserts below; this method's own catch turns
                // the exception into the one-element zero array.
                if (oneThousandth == 0)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInIr, DalroriaException.DalroriaExceptionType.Error);
                }

                // Inserting repTwoCount at 2 and then repOneCount at 2 gives the order 0,
                // quotient, repOneCount, repTwoCount; the division truncates.
                gInputArray.Insert(0, 0);
                gInputArray.Insert(1, 4145146 / oneThousandth);
                gInputArray.Insert(2, repTwoCount);
                gInputArray.Insert(2, repOneCount);

            }
            catch (Exception)
            {
                long[] errData2 = new long[1];
                return errData2;
            }

            try
            {


                long[] data = new long[gInputArray.Count];
                for (int i = 0; i < gInputArray.Count; i++)
                {
                    // A conversion failure here is reported as an IR error instead of being
                    // swallowed.
                    data[i] = Convert.ToInt64(gInputArray[i]);
                }

                return data;
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInIr, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        #endregion EventHandlers

        #endregion Private Methods

        #region Events
        /// <summary>
        /// Runs on a thread-pool thread once the interval passes without a restart. It sets
        /// gBreakInput, so new chunks are ignored, and closes the port through Reset before GetData
        /// rewrites the list; an empty capture is reported as a single "0".
        /// </summary>
        private void gInputBreakTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                gInputBreakTimer.Stop();
                gBreakInput = true;
                // Nothing is reported when the port is already closed, e.g. after the timeout
                // handler has run.
                if (RS232.IsOpen)
                {
                    Reset();

                    gInputBreakTimer.Enabled = false;

                    if (gInputArray.Count > 0)
                    {
                        long[] data = GetData();
                        String[] resultParameters = new String[data.Length];

                        for (int i = 0; i < data.Length; i++)
                        {
                            resultParameters[i] = methods.ConvertDecimalToHex4(data[i].ToString());
                        }

                        IRReceived(resultParameters);//fires the event
                    }
                    else
                        IRReceived(new String[] { "0" });
                }
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Fires 7.5 s after Start if no recording character has arrived; it stops both timers and,
        /// only while the port is still open, closes it through Reset and raises TimeoutReached.
        /// </summary>
        private void gTimeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                gInputBreakTimer.Stop();
                gTimeoutTimer.Stop();
                if (RS232.IsOpen)
                {
                    Reset();
                    TimeoutReached();
                }
                

            }
            catch (Exception )
            {
            }
        }

        #endregion

        #region Delegates

        /// <summary>
        /// OnDataReceived treats any state other than Initializing as recording.
        /// </summary>
        public enum ControllerStates
        {
            Initializing,
            Setup,
            Recording
        }
        #endregion Delegates
    }
}
