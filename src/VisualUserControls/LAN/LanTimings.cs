/*
 * Lets the user set five timing values for a device and stores them in the device's command XML,
 * with a pop-up stopwatch for measuring any of them. The constructor fills the up-downs from
 * sequences written earlier under the element that follows the given node. OK clears those groups
 * and writes a new set of power, volume, mute, input, request and feedback sequences, stamping the
 * entered timings into them. SetExisitingValues reads exactly the elements that
 * ApplyNewPjLinkSequences writes, so values survive a save and reopen. Each clock button opens a
 * stopwatch beside itself, and its stop event copies the measured seconds into that button's row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using ZenveDor.Properties;

namespace ZenveDor.VisualUserControls.LAN
{
    /// <summary>
    /// Timers can be used to determine check the boundaries of a controllable element.
    /// For Example: A Projector may have a 2 second delay between "Power On" and it being ready for input.
    /// You would then set the "Device Ready" time to be 2 seconds.
    /// </summary>
    public partial class LanTimings : Form
    {
        /// <summary>
        /// Hex-text command strings written verbatim into Command/Data1 or RequestCommand elements;
        /// the code only copies and compares them as text.
        /// </summary>
        private const string PjLinkPowerOnCommand = "2531504F575220310D";
        private const string PjLinkPowerOffCommand = "2531504F575220300D";
        private const string PjLinkPowerStatusQuery = "2531504F5752203F0D";
        private const string PjLinkInputSelectionQuery = "2531494E5054203F0D";
        private const string PjLinkMuteSelectionQuery = "253141564D54203F0D";
        private const string PjLinkLampHoursSelectionQuery = "25314C414D50203F0D";
        /// <summary>
        /// Written as the Delay value for both the power-on and the power-off sequence.
        /// </summary>
        private const int PjLinkPowerOnDefaultDelay = 500;
        /// <summary>
        /// The popup and stopwatch currently shown. Both are set together in OpenStopWatch and tell
        /// the click handler whether one is open.
        /// </summary>
        private Popup _popup;
        private StopWatch _stopwatch;
        /// <summary>
        /// The XML is edited in place through this node's NextSibling, which holds the Group
        /// elements. The node itself is only used for that sibling and for its OwnerDocument.
        /// </summary>
        private readonly XmlNode _xmlNode;

        /// <summary>
        /// Exposes the same node the caller passed in, so after OK the caller sees the edited
        /// document through it.
        /// </summary>
        public XmlNode XmlNode
        {
            get { return _xmlNode; }
        }

        /// <summary>
        /// InitializeComponent must run first because SetExisitingValues writes to the up-down
        /// controls it creates. _xmlNode must be set before that call because SetExisitingValues
        /// reads it through XmlNode.
        /// </summary>
        public LanTimings(XmlNode xmlNode)
        {
            InitializeComponent();
            _xmlNode = xmlNode;
            SetExisitingValues();
        }

        /// <summary>
        /// Open a StopWatch form that slides out from under the given button.
        /// </summary>
        /// <param name="btn"></param>
        private void OpenStopWatch(Janus.Windows.EditControls.UIButton btn)
        {
            // Any exception while creating, showing or closing the popup is discarded, and the
            // form carries on without a stopwatch.
            try
            {
                // Acts as a toggle. With no stopwatch it creates one tied to the clicked button
                // and shows it to the right of that button. Otherwise it closes the popup and
                // unhooks the stop event. UiButtonTimingClick clears _stopwatch before calling
                // here, so a click always takes this first branch.
                if (_stopwatch == null)
                {
                    _stopwatch = new StopWatch(btn);
                    // The handler receives the button passed to the StopWatch constructor, which
                    // is how the measured time finds its row.
                    _stopwatch.StopWatchStopped += StopwatchStopWatchStopped;
                    _popup = new Popup(_stopwatch, btn);
                    _popup.Placement = Popup.ePlacement.Right;
                    _popup.Show();
                }
                else
                {
                    _popup.Close();
                    _stopwatch.StopWatchStopped -= StopwatchStopWatchStopped;
                    _stopwatch = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the button back to its up-down by reference and overwrites that value with the
        /// measured seconds. The DeviceReady button belongs to the row labelled Prevent power off.
        /// A button outside these five is ignored.
        /// </summary>
        void StopwatchStopWatchStopped(Janus.Windows.EditControls.UIButton activeButton, int seconds)
        {
            if (activeButton == uiButtonTimingWarmup) // Warm Up.
            {
                integerUpDownTimingWarmup.Value = seconds;
            }
            else if (activeButton == uiButtonTimingDeviceReady) // Prevent Power off.
            {
                integerUpDownPreventPowerOff.Value = seconds;
            }
            else if (activeButton == uiButtonTimingCoolDown) // Cool down.
            {
                integerUpDownTimingCoolDown.Value = seconds;
            }
            else if (activeButton == uiButtonTimingSourceChange) // Source change.
            {
                integerUpDownTimingSourceChange.Value = seconds;
            }
            else if (activeButton == uiButtonTimingControlChange) // Control change.
            {
                integerUpDownTimingControlChange.Value = seconds;
            }
        }

        /// <summary>
        /// Closes any stopwatch already open, even one for another row, so only one popup is live
        /// at a time. It then opens a new stopwatch for the clicked button. The cast gives null if
        /// the sender is not a UIButton.
        /// </summary>
        private void UiButtonTimingClick(object sender, EventArgs e)
        {
            if (_popup != null)
            {
                _popup.Close();
                _stopwatch = null;
            }
            OpenStopWatch(sender as Janus.Windows.EditControls.UIButton);
        }

        /// <summary>
        /// Reads each timing from the sequences written by an earlier OK. When a path is missing,
        /// or there is no next sibling, the designer default of 2 stays in place. A matched element
        /// needs a numeric Value attribute; otherwise the lookup or Convert.ToInt32 throws.
        /// </summary>
        private void SetExisitingValues()
        {
            if (XmlNode.NextSibling != null)
            {
                // Warm up and Prevent power off both come from the Power group's "On" sequence,
                // where ApplyNewPjLinkSequences adds the WarmUpTime and OnToOffTime elements.
                XmlNode node = XmlNode.NextSibling.SelectSingleNode("Group[@Caption='Power']/Sequence[@Caption='On']/Command/WarmUpTime");
                if(node != null)
                {
                    if(node.Attributes != null) integerUpDownTimingWarmup.Value = Convert.ToInt32(node.Attributes["Value"].Value);
                }
                node = XmlNode.NextSibling.SelectSingleNode("Group[@Caption='Power']/Sequence[@Caption='On']/Command/OnToOffTime");
                if (node != null)
                {
                    if(node.Attributes != null) integerUpDownPreventPowerOff.Value = Convert.ToInt32(node.Attributes["Value"].Value);
                }
                // Cool down comes from KeyLockTime, which is added only to the Power group's "Off"
                // sequence.
                node = XmlNode.NextSibling.SelectSingleNode("Group[@Caption='Power']/Sequence[@Caption='Off']/Command/KeyLockTime");
                if (node != null)
                {
                    if(node.Attributes != null) integerUpDownTimingCoolDown.Value = Convert.ToInt32(node.Attributes["Value"].Value);
                }
                // Control change is read from the Volume sequence's Lock2. The same up-down value
                // is also written into every mute sequence.
                node = XmlNode.NextSibling.SelectSingleNode("Group[@Caption='Control']/Sequence[@Caption='Volume']/Command/Lock2");
                if (node != null)
                {
                    if(node.Attributes != null) integerUpDownTimingControlChange.Value = Convert.ToInt32(node.Attributes["Value"].Value);
                }
                // Source change is read from a single representative input. "RGB-1 (11)" is the
                // caption the input loop gives to its first generated sequence, and all inputs
                // receive the same Lock2 value.
                node = XmlNode.NextSibling.SelectSingleNode("Group[@Caption='Source']/Sequence[@Caption='RGB-1 (11)']/Command/Lock2");
                if (node != null)
                {
                    if(node.Attributes != null) integerUpDownTimingSourceChange.Value = Convert.ToInt32(node.Attributes["Value"].Value);
                }
            }
        }

        /// <summary>
        /// Method for removing sequences from the device.
        /// </summary>
        private void RemoveExistingSequences()
        {
            // Every Group under the next sibling is emptied except Feedback. There only the
            // FeedbackSequence children are removed, so any other children and all Group elements
            // with their attributes remain. A Group without a Caption attribute makes the lookup
            // throw.
            if (XmlNode.NextSibling != null)
            {
                XmlNodeList groups = XmlNode.NextSibling.SelectNodes("Group");
                if (groups != null)
                {
                    foreach (XmlNode gchild in groups)
                    {
                        if (gchild.Attributes != null && gchild.Attributes["Caption"].Value == "Feedback")
                        {
                            XmlNodeList seqs = gchild.SelectNodes("FeedbackSequence");
                            if (seqs != null)
                            {
                                foreach (XmlNode seq in seqs)
                                {
                                    gchild.RemoveChild(seq);
                                }
                            }
                        }
                        else gchild.InnerXml = ""; // Remove all the list item from each group.
                    }
                }
            }
        }

        /// <summary>
        /// Builds the full generated set under the next sibling in a fixed order: groups, request
        /// queries, power on and off, volume, mute, inputs, then feedback. The order matters
        /// because the input and mute feedback replies find their target sequences by searching the
        /// Source and Control groups. A single scratch XmlDocument is reloaded from a template for
        /// each new node, and every node is imported into the device document before it is
        /// appended.
        /// </summary>
        private void ApplyNewPjLinkSequences()
        {
            var xmlDocument = new XmlDocument();
            // The two power IDs are made up front so that the Power status feedback replies can
            // point at these sequences through MappedToSeq.
            string powerOnId = Guid.NewGuid().ToString();
            string powerOffId = Guid.NewGuid().ToString();

            // Any of these five groups that is missing is created with DeviceMenu and ProjectMenu
            // set to True. This ensures the later Group lookups that are used without a null check
            // find an element.
            var groups = new[]{"Power", "Control", "Request", "Source", "Feedback"};

            foreach (var groupType in groups)
            {
                var groupNode = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='" + groupType + "']");
                if(groupNode == null)
                {
                    // The group is created directly in the device's own document, so it needs no
                    // import.
                    groupNode = _xmlNode.NextSibling.OwnerDocument.CreateNode(XmlNodeType.Element, "Group", null);
                    GlobalHelperMethods.GetOrCreateXmlAttribute(groupNode, "Caption", groupType);
                    GlobalHelperMethods.GetOrCreateXmlAttribute(groupNode, "DeviceMenu", "True");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(groupNode, "ProjectMenu", "True");
                    _xmlNode.NextSibling.AppendChild(groupNode);
                }
            }

            // ButtonOkClick clears every non-Feedback group before calling this method. On that
            // path this lookup and the Source status lookup find nothing, so both request
            // sequences are always recreated, each with a new GUID as its Name.
            XmlNode powerStatusRequestNode = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Request']/Sequence[@Caption='Power status']");
            if (powerStatusRequestNode == null)
            {
                // Add power status query.
                string className = "<Sequence Name=\"" + Guid.NewGuid() + "\" Caption=\"Power status\" DeviceMenu=\"True\" ProjectMenu=\"True\" Selectable=\"True\" SequenceType=\"Request\" UseHeaderFooter=\"True\"><Image></Image><Data1 /><Interval Value=\"0\"/></Sequence>";
                xmlDocument.LoadXml(className);
                XmlNode list = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Request']");
                // ImportNode copies the parsed node into the device document. A node that belongs
                // to the scratch document cannot be appended there, and reloading the scratch
                // document does not affect the copy.
                XmlNode newNode = _xmlNode.OwnerDocument.ImportNode(xmlDocument.SelectSingleNode("Sequence"), true);
                if(list != null) list.AppendChild(newNode);
            }

            XmlNode sourceStatusRequestNode = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Request']/Sequence[@Caption='Source status']");
            if (sourceStatusRequestNode == null)
            {
                // Add source status query.
                string className = "<Sequence Name=\"" + Guid.NewGuid() + "\" Caption=\"Source status\" DeviceMenu=\"True\" ProjectMenu=\"True\" Selectable=\"True\" SequenceType=\"Request\" UseHeaderFooter=\"True\"><Image></Image><Data1 /><Interval Value=\"0\"/></Sequence>";
                xmlDocument.LoadXml(className);
                XmlNode list = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Request']");
                XmlNode newNode = _xmlNode.OwnerDocument.ImportNode(xmlDocument.SelectSingleNode("Sequence"), true);
                if (list != null) list.AppendChild(newNode);
            }

            // Add new on Sequence.
            xmlDocument.LoadXml(Resources.StandardSequence);
            // The StandardSequence template is expected to have a Sequence root with Caption, Name
            // and SequenceType attributes and a Command/Data1 element. Missing pieces are skipped
            // here, but the mute and input loops below index them without checks.
            var newOnSequenceNode = xmlDocument.SelectSingleNode("Sequence");
            if (newOnSequenceNode != null)
            {
                if (_xmlNode.OwnerDocument != null)
                {
                    newOnSequenceNode = _xmlNode.OwnerDocument.ImportNode(newOnSequenceNode, true);
                    // The template's Reply gets a fresh Name so each copy of the template has its
                    // own identifier.
                    XmlNode replyNode = newOnSequenceNode.SelectSingleNode("Reply");
                    if(replyNode != null && replyNode.Attributes != null)
                    {
                        replyNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }
                    if (newOnSequenceNode.Attributes != null)
                    {
                        newOnSequenceNode.Attributes["Caption"].Value = "On";  // Set the New Caption
                        newOnSequenceNode.Attributes["Name"].Value = powerOnId;
                        newOnSequenceNode.Attributes["SequenceType"].Value = "PowerOn";
                    }
                    XmlNode refNode = newOnSequenceNode.SelectSingleNode("Command/Data1");
                    if (refNode != null) refNode.InnerText = PjLinkPowerOnCommand;

                    // Set the Delay value.
                    if (newOnSequenceNode.OwnerDocument != null)
                    {
                        // Delay, WarmUpTime and OnToOffTime are appended as new child elements of
                        // Command. SetExisitingValues later reads the last two back from Group
                        // Power / Sequence On / Command.
                        XmlElement delay = newOnSequenceNode.OwnerDocument.CreateElement("Delay");
                        delay.SetAttribute("Value", PjLinkPowerOnDefaultDelay.ToString(CultureInfo.InvariantCulture));
                        XmlNode comm = newOnSequenceNode.SelectSingleNode("Command");
                        if (comm != null) comm.AppendChild(delay);
                    }

                    // Set the warmup time.
                    if (newOnSequenceNode.OwnerDocument != null)
                    {
                        XmlElement warmUptime = newOnSequenceNode.OwnerDocument.CreateElement("WarmUpTime");
                        warmUptime.SetAttribute("Value", integerUpDownTimingWarmup.Value.ToString());
                        XmlNode comm = newOnSequenceNode.SelectSingleNode("Command");
                        if (comm != null) comm.AppendChild(warmUptime);
                    }

                    // Set the prevent power off time.
                    if (newOnSequenceNode.OwnerDocument != null)
                    {
                        XmlElement onToOffTime = newOnSequenceNode.OwnerDocument.CreateElement("OnToOffTime");
                        onToOffTime.SetAttribute("Value", integerUpDownPreventPowerOff.Value.ToString(CultureInfo.InvariantCulture));
                        XmlNode comm = newOnSequenceNode.SelectSingleNode("Command");
                        if (comm != null) comm.AppendChild(onToOffTime);
                    }
                }

                // Add the new Sequence to the device..
                if (_xmlNode.NextSibling != null)
                {
                    XmlNode powerGroup = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Power']");
                    if(powerGroup != null) powerGroup.AppendChild(newOnSequenceNode);
                }
            }

            // Add new off sequence powerOffId.
            xmlDocument.LoadXml(Resources.StandardSequence);
            // Built like the "On" sequence but with the off command text and only a Delay and a
            // KeyLockTime element. The Delay reuses the power-on default.
            var newOffSequenceNode = xmlDocument.SelectSingleNode("Sequence");
            if (newOffSequenceNode != null)
            {
                if (_xmlNode.OwnerDocument != null)
                {
                    newOffSequenceNode = _xmlNode.OwnerDocument.ImportNode(newOffSequenceNode, true);
                    XmlNode replyNode = newOffSequenceNode.SelectSingleNode("Reply");
                    if (replyNode != null && replyNode.Attributes != null)
                    {
                        replyNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }
                    if (newOffSequenceNode.Attributes != null)
                    {
                        newOffSequenceNode.Attributes["Caption"].Value = "Off";  // Set the New Caption
                        newOffSequenceNode.Attributes["Name"].Value = powerOffId;
                        newOffSequenceNode.Attributes["SequenceType"].Value = "PowerOff";
                    }
                    XmlNode refNode = newOffSequenceNode.SelectSingleNode("Command/Data1");
                    if (refNode != null) refNode.InnerText = PjLinkPowerOffCommand;

                    // Set the Delay value.
                    if (newOffSequenceNode.OwnerDocument != null)
                    {
                        XmlElement delay = newOffSequenceNode.OwnerDocument.CreateElement("Delay");
                        delay.SetAttribute("Value", PjLinkPowerOnDefaultDelay.ToString());
                        XmlNode comm = newOffSequenceNode.SelectSingleNode("Command");
                        if (comm != null) comm.AppendChild(delay);
                    }

                    // Set the Cool down time.
                    if (newOffSequenceNode.OwnerDocument != null)
                    {
                        // The element is named KeyLockTime but carries the Cool down value, and it
                        // is the element SetExisitingValues reads back for that row.
                        XmlElement coolDown = newOffSequenceNode.OwnerDocument.CreateElement("KeyLockTime");
                        coolDown.SetAttribute("Value", integerUpDownTimingCoolDown.Value.ToString(CultureInfo.InvariantCulture));
                        XmlNode comm = newOffSequenceNode.SelectSingleNode("Command");
                        if (comm != null) comm.AppendChild(coolDown);
                    }
                }

                // Add the new Sequence to the device..
                if (_xmlNode.NextSibling != null)
                {
                    XmlNode powerGroup = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Power']");
                    if (powerGroup != null) powerGroup.AppendChild(newOffSequenceNode);
                }
            }

            // Add new volume sequence
            xmlDocument.LoadXml(Resources.StandardSequenceVolume);
            // Uses the separate StandardSequenceVolume template, and keeps that template's
            // SequenceType and any Data1 as they are.
            var newVolumeSequenceNode = xmlDocument.SelectSingleNode("Sequence");
            if (newVolumeSequenceNode != null)
            {
                if (_xmlNode.OwnerDocument != null)
                {
                    newVolumeSequenceNode = _xmlNode.OwnerDocument.ImportNode(newVolumeSequenceNode, true);
                    if (newVolumeSequenceNode.Attributes != null)
                    {
                        newVolumeSequenceNode.Attributes["Caption"].Value = "Volume";  // Set the New Caption
                        newVolumeSequenceNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }

                    // Add the new Sequence to the device..
                    if (_xmlNode.NextSibling != null)
                    {
                        // The node is appended before Lock2 is added. That is fine because the
                        // node is already in the tree, so adding Lock2 afterwards still places it
                        // under the stored Command.
                        XmlNode controlGroup = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Control']");
                        if (controlGroup != null) controlGroup.AppendChild(newVolumeSequenceNode);
                    }

                    // Set the Lock time.
                    if (newVolumeSequenceNode.OwnerDocument != null)
                    {
                        // Written as a new Lock2 element. The mute and input sequences instead
                        // overwrite a Lock2 that already exists in StandardSequence.
                        XmlElement lockTime = newVolumeSequenceNode.OwnerDocument.CreateElement("Lock2");
                        lockTime.SetAttribute("Value", integerUpDownTimingControlChange.Value.ToString(CultureInfo.InvariantCulture));
                        XmlNode comm = newVolumeSequenceNode.SelectSingleNode("Command");
                        if (comm != null) comm.AppendChild(lockTime);
                    }
                }
            }

            // Add new mute [av, v, a] sequence
            var commands = new Dictionary<string, string>
                        {
                            { "Video Mute ON", "253141564D542031310D"},
                            { "Video Mute OFF", "253141564D542031300D"},
                            { "Audio Mute ON", "253141564D542032310D"},
                            { "Audio Mute OFF", "253141564D542032300D"},
                            { "Audio and Video Mute ON", "253141564D542033310D"},
                            { "Audio and Video Mute OFF", "253141564D542033300D"}
                        };

            // Produces six Control sequences whose Captions are the dictionary keys and whose
            // Data1 is the paired hex text. Each one uses the Control change value as its Lock2.
            foreach (var command in commands)
            {
                xmlDocument.LoadXml(Resources.StandardSequence);
                XmlNode newMuteSequenceNode = xmlDocument.SelectSingleNode("Sequence");
                if (newMuteSequenceNode != null)
                {
                    if (_xmlNode.OwnerDocument != null) newMuteSequenceNode = _xmlNode.OwnerDocument.ImportNode(newMuteSequenceNode, true);
                    XmlNode replyNode = newMuteSequenceNode.SelectSingleNode("Reply");
                    if (replyNode != null && replyNode.Attributes != null)
                    {
                        replyNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }
                    if (newMuteSequenceNode.Attributes != null)
                    {
                        newMuteSequenceNode.Attributes["Caption"].Value = command.Key; // Set the New Caption
                        newMuteSequenceNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                        newMuteSequenceNode.Attributes["SequenceType"].Value = "Control";
                        // Requires StandardSequence to contain Command/Data1 and a Command/Lock2
                        // with a Value attribute; otherwise this line or the next throws
                        // NullReferenceException.
                        newMuteSequenceNode.SelectSingleNode("Command/Data1").InnerText = command.Value;
                        newMuteSequenceNode.SelectSingleNode("Command/Lock2").Attributes["Value"].Value = integerUpDownTimingControlChange.Value.ToString(CultureInfo.InvariantCulture); // Set the Lock time.

                    }
                    _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Control']").AppendChild(newMuteSequenceNode);
                }
            }

            // Add new Input Selection sequence
            commands = new Dictionary<string, string>
                        {
                            { "RGB", "2531494E50542031{0}0D"},
                            { "VIDEO", "2531494E50542032{0}0D"},
                            { "DIGITAL", "2531494E50542033{0}0D"},
                            { "STORAGE", "2531494E50542034{0}0D"},
                            { "NETWORK", "2531494E50542035{0}0D"}
                        };

            // Each of the five input types produces nine Source sequences, 45 in all. In each one
            // the loop value i (31 to 39) replaces {0} in the hex template.
            foreach (var command in commands)
            {
                // x numbers the inputs of one type from 1. It advances only when a sequence is
                // actually appended.
                int x = 1;
                for (int i = 31; i < 40; i++)
                {
                    xmlDocument.LoadXml(Resources.StandardSequence);
                    XmlNode newInputSequenceNode = xmlDocument.SelectSingleNode("Sequence");
                    if (newInputSequenceNode != null)
                    {
                        if(_xmlNode.OwnerDocument != null) newInputSequenceNode = _xmlNode.OwnerDocument.ImportNode(newInputSequenceNode, true);
                        XmlNode replyNode = newInputSequenceNode.SelectSingleNode("Reply");
                        if (replyNode != null && replyNode.Attributes != null)
                        {
                            replyNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                        }
                        if (newInputSequenceNode.Attributes != null)
                        {
                            // Example: for "VIDEO" (index 1, so 2) on the fifth pass, x = 5, which
                            // gives "VIDEO-5 (25)". The first RGB input becomes "RGB-1 (11)",
                            // which is the caption SetExisitingValues looks up.
                            newInputSequenceNode.Attributes["Caption"].Value = string.Format(command.Key + "-{0} ({1}{2})", x, commands.Keys.ToList().IndexOf(command.Key) + 1, x); // Set the New Caption
                            newInputSequenceNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                            newInputSequenceNode.Attributes["SequenceType"].Value = "Source";
                            // Example: RGB with i = 31 gives the template with "31" in place of
                            // {0}. That same text is what the input feedback loop below builds as
                            // its request string for i = 31, j = 31.
                            newInputSequenceNode.SelectSingleNode("Command/Data1").InnerText = string.Format(command.Value, i);
                            newInputSequenceNode.SelectSingleNode("Command/Lock2").Attributes["Value"].Value = integerUpDownTimingSourceChange.Value.ToString(CultureInfo.InvariantCulture); // Set the Lock time.
                        }
                        _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Source']").AppendChild(newInputSequenceNode);
                        x++;
                    }
                }
            }

            xmlDocument.LoadXml(Resources.FeedbackSequence);
            XmlNode powerStatusFeedback = xmlDocument.SelectSingleNode("FeedbackSequence");
            // All four feedback sequences (Power status, Input, Mute, LampHours) are added inside
            // this check. If the FeedbackSequence template has no FeedbackSequence root, none of
            // them is created.
            if (powerStatusFeedback != null)
            {
                powerStatusFeedback = _xmlNode.OwnerDocument.ImportNode(powerStatusFeedback, true);
                powerStatusFeedback.Attributes["Caption"].Value = "Power status";
                powerStatusFeedback.Attributes["Name"].Value = Guid.NewGuid().ToString();
                // The query text goes into RequestCommand, and each Reply under Replies pairs a
                // Data value with an optional sequence to map to.
                powerStatusFeedback.SelectSingleNode("RequestCommand").InnerText = PjLinkPowerStatusQuery;

                // Add new reply nodes.
                var statusValues = new Dictionary<string, string>
                            {
                                { "Power Off", "2531504F57523D300D"},
                                { "Power On", "2531504F57523D310D"},
                                { "Cooling Status", "2531504F57523D320D"},
                                { "WarmUp Time", "2531504F57523D330D"},
                                { "Unavailable Time", "2531504F57523D455252330D"},
                                { "Projector/Display Failure", "2531504F57523D455252340D"},
                            };

                // Six replies are added. Only "Power Off" and "Power On" get a MappedToSeq value,
                // pointing at the Off and On sequences built above through their pre-made IDs; the
                // rest keep the template's value.
                foreach (var reply in statusValues)
                {
                    xmlDocument.LoadXml(Resources.FeedbackSequenceReply);
                    XmlNode powerStatusValueNode = xmlDocument.SelectSingleNode("Reply");
                    XmlNode importNode = _xmlNode.OwnerDocument.ImportNode(powerStatusValueNode, true);
                    importNode.Attributes["Caption"].Value = reply.Key;
                    importNode.Attributes["Guid"].Value = Guid.NewGuid().ToString();
                    importNode.SelectSingleNode("Data").InnerText = reply.Value;
                    if (reply.Key == "Power Off")
                    {
                        importNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = powerOffId;
                    }
                    if (reply.Key == "Power On")
                    {
                        importNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = powerOnId;
                    }
                    powerStatusFeedback.SelectSingleNode("Replies").AppendChild(importNode);
                }
                _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Feedback']").AppendChild(powerStatusFeedback);

                #region Add Input Selection Feedback
                // The variable name powerStatusFeedback is reused for each further feedback
                // sequence, and each reload of xmlDocument gives a new template copy to import.
                xmlDocument.LoadXml(Resources.FeedbackSequence);
                powerStatusFeedback = xmlDocument.SelectSingleNode("FeedbackSequence");
                powerStatusFeedback = _xmlNode.OwnerDocument.ImportNode(powerStatusFeedback, true);
                powerStatusFeedback.Attributes["Caption"].Value = "Input";
                powerStatusFeedback.Attributes["Name"].Value = Guid.NewGuid().ToString();
                powerStatusFeedback.SelectSingleNode("RequestCommand").InnerText = PjLinkInputSelectionQuery;

                // Add new reply nodes.
                string CommandFormat = "2531494E50543D{0}{1}0D";
                // For each (i, j) pair the request string is built the same way as an input's
                // Data1. Example: i = 32, j = 35 matches the Data1 of "VIDEO-5 (25)". A match adds
                // a reply with the reply format's Data, the sequence's Caption, and its Name as
                // MappedToSeq. All 45 pairs (i 31 to 35, j 31 to 39) match the 45 generated
                // inputs.
                string CommandRequestFormat = "2531494E505420{0}{1}0D";
                for (int i = 31; i <= 35; i++)
                {
                    for (int j = 31; j <= 39; j++)
                    {
                        string replyString = string.Format(CommandFormat, i, j);
                        // Because a match is done by exact Data1 text, this has to run after the
                        // Source sequences are appended. It picks the first matching sequence in
                        // document order.
                        XmlNode sequenceNode = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Source']/Sequence/Command[Data1='" + string.Format(CommandRequestFormat, i, j) + "']");
                        if (sequenceNode != null)
                        {
                            string sequenceCap = sequenceNode.ParentNode.Attributes["Caption"].Value;
                            string sequenceGuid = sequenceNode.ParentNode.Attributes["Name"].Value;
                            xmlDocument.LoadXml(Resources.FeedbackSequenceReply);
                            XmlNode powerStatusValueNode = xmlDocument.SelectSingleNode("Reply");
                            XmlNode importNode = _xmlNode.OwnerDocument.ImportNode(powerStatusValueNode, true);
                            importNode.Attributes["Caption"].Value = sequenceCap;
                            importNode.Attributes["Guid"].Value = Guid.NewGuid().ToString();
                            importNode.SelectSingleNode("Data").InnerText = replyString;
                            importNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = sequenceGuid;
                            powerStatusFeedback.SelectSingleNode("Replies").AppendChild(importNode);
                        }
                    }
                }
                _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Feedback']").AppendChild(powerStatusFeedback);
                #endregion

                #region Add Mute Feedback
                xmlDocument.LoadXml(Resources.FeedbackSequence);
                powerStatusFeedback = xmlDocument.SelectSingleNode("FeedbackSequence");
                powerStatusFeedback = _xmlNode.OwnerDocument.ImportNode(powerStatusFeedback, true);
                powerStatusFeedback.Attributes["Caption"].Value = "Mute";
                powerStatusFeedback.Attributes["Name"].Value = Guid.NewGuid().ToString();
                powerStatusFeedback.SelectSingleNode("RequestCommand").InnerText = PjLinkMuteSelectionQuery;

                // Add new reply nodes.
                CommandFormat = "253141564D543D{0}{1}0D";
                CommandRequestFormat = "253141564D5420{0}{1}0D";
                // Three values of i and two of j give six pairs. Example: i = 31, j = 31 rebuilds
                // the Data1 of "Video Mute ON", and j = 30 rebuilds that of "Video Mute OFF". Each
                // pair therefore maps one mute reply to one of the six mute sequences.
                for (int i = 31; i <= 33; i++)
                {
                    for (int j = 30; j <= 31; j++)
                    {
                        string replyString = string.Format(CommandFormat, i, j);
                        XmlNode sequenceNode = _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Control']/Sequence/Command[Data1='" + string.Format(CommandRequestFormat, i, j) + "']");
                        if (sequenceNode != null)
                        {
                            string sequenceCap = sequenceNode.ParentNode.Attributes["Caption"].Value;
                            string sequenceGuid = sequenceNode.ParentNode.Attributes["Name"].Value;
                            xmlDocument.LoadXml(Resources.FeedbackSequenceReply);
                            XmlNode powerStatusValueNode = xmlDocument.SelectSingleNode("Reply");
                            XmlNode importNode = _xmlNode.OwnerDocument.ImportNode(powerStatusValueNode, true);
                            importNode.Attributes["Caption"].Value = sequenceCap;
                            importNode.Attributes["Guid"].Value = Guid.NewGuid().ToString();
                            importNode.SelectSingleNode("Data").InnerText = replyString;
                            importNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = sequenceGuid;
                            powerStatusFeedback.SelectSingleNode("Replies").AppendChild(importNode);
                        }
                    }
                }
                _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Feedback']").AppendChild(powerStatusFeedback);
                #endregion

                #region Add Lamp Hours Feedback
                // Lamp hours uses fixed parsing settings in place of per-sequence mapping. Each
                // named element, and its Value attribute, must exist in the FeedbackSequence
                // template, or the assignment throws.
                xmlDocument.LoadXml(Resources.FeedbackSequence);
                powerStatusFeedback = xmlDocument.SelectSingleNode("FeedbackSequence");
                powerStatusFeedback = _xmlNode.OwnerDocument.ImportNode(powerStatusFeedback, true);
                powerStatusFeedback.Attributes["Caption"].Value = "LampHours";
                powerStatusFeedback.Attributes["Name"].Value = Guid.NewGuid().ToString();
                powerStatusFeedback.SelectSingleNode("RequestCommand").InnerText = PjLinkLampHoursSelectionQuery;
                powerStatusFeedback.SelectSingleNode("ReplyDataType").Attributes["Value"].Value = "Time";
                powerStatusFeedback.SelectSingleNode("ReplyByteOffset").Attributes["Value"].Value = "7";
                powerStatusFeedback.SelectSingleNode("ReplyValueType").Attributes["Value"].Value = "String";
                powerStatusFeedback.SelectSingleNode("ReplyValueFormat").Attributes["Value"].Value = "Decimal";
                powerStatusFeedback.SelectSingleNode("ReplyThousandSeperator").Attributes["Value"].Value = "None";
                powerStatusFeedback.SelectSingleNode("ReplyTimeFormat").Attributes["Value"].Value = "Hours";
                powerStatusFeedback.SelectSingleNode("ReplyMaxNumberOfBytesForValue").Attributes["Value"].Value = "Unknown";

                // Add new reply nodes.
                xmlDocument.LoadXml(Resources.FeedbackSequenceReply);
                // Only one reply is added: a fixed Data prefix captioned "Projector with one
                // Lamp", with no MappedToSeq set here.
                XmlNode powerStatusValueNode2 = xmlDocument.SelectSingleNode("Reply");
                XmlNode importNode2 = _xmlNode.OwnerDocument.ImportNode(powerStatusValueNode2, true);
                importNode2.Attributes["Caption"].Value = "Projector with one Lamp";
                importNode2.Attributes["Guid"].Value = Guid.NewGuid().ToString();
                importNode2.SelectSingleNode("Data").InnerText = "25314C414D503D";
                powerStatusFeedback.SelectSingleNode("Replies").AppendChild(importNode2);
                _xmlNode.NextSibling.SelectSingleNode("Group[@Caption='Feedback']").AppendChild(powerStatusFeedback);
                #endregion
            }
        }

        /// <summary>
        /// The Cancel button has no click handler, so it leaves the XML untouched. OK edits the
        /// caller's document in place, and its DialogResult of OK reports that to a caller that
        /// showed the form with ShowDialog.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            // Clearing has to come first, because ApplyNewPjLinkSequences appends without checking
            // for existing power, volume, mute, input and feedback sequences. Running it twice
            // without clearing would give duplicate sequences and feedback entries.
            RemoveExistingSequences();
            ApplyNewPjLinkSequences();
        }
    }
}
