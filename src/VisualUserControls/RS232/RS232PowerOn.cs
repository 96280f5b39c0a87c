/*
 * A single shared WinForms control that edits one power-on command entry held in an XmlNode: two
 * command fields, a delay between them, warm-up and ready times, a description and, on newer RS232
 * devices, a per-entry byte delay. ConnectionType should be set before InitializeUserControl is
 * called, because that method reads it to decide whether the byte-delay panel is shown and which
 * connection's default byte delay to load. InitializeUserControl raises isDrawing while it fills
 * the controls, so control_Changed ignores the change events raised by loading and only acts on
 * later edits. Edits then go straight into byte-delay attributes on the node or through
 * GlobalHelperMethods.UpdateControl, and the test buttons open FormTestRS232 with one command
 * field's contents.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Xml;
using ZenveDor.Localization;
using Janus.Windows.GridEX.EditControls;

namespace ZenveDor.VisualUserControls.RS232
{
    public partial class RS232PowerOn : UserControl
    {
        /// <summary>
        /// Command field whose textbox last received focus; Copy, Cut, Paste and
        /// InsertSpecialCharacter act on it and do nothing until a textbox has been entered.
        /// </summary>
        CommandFieldControl activeCFC = null;        

        /// <summary>
        /// Created once when the type initializes; the private constructor leaves Instance as the
        /// only way to reach the control.
        /// </summary>
        private static readonly RS232PowerOn instance = new RS232PowerOn( );

        private GlobalHelperMethods methods = null;
        /// <summary>
        /// True while InitializeUserControl loads values, so events raised by setting control
        /// values are not written back to the node.
        /// </summary>
        private bool isDrawing = false;

        /// <summary>
        /// Entry being edited, replaced on every InitializeUserControl call and used by the
        /// attribute writes in control_Changed and by the byte-delay lookup for tests.
        /// </summary>
        private XmlNode xmlNode = null;
        private XMLDataHolder device;
        private XMLDataHolder.ConnectionType connectionType;

        #region Constructors
        /// <summary>
        /// An explicit static constructor, even an empty one, stops the C# type from being marked
        /// beforefieldinit, so the instance is built when the type is first used.
        /// </summary>
        static RS232PowerOn( )
        {
        }

        /// <summary>
        /// Runs during type initialization of the singleton, so failures are caught here, reported,
        /// and end the application.
        /// </summary>
        private RS232PowerOn( )
        {
            try
            {
                InitializeComponent( );
                methods = new GlobalHelperMethods( );
                // Both command fields share one handler, which records which of them is active.
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler( commandFieldControl_OnTextBoxEntered );
                commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler( commandFieldControl_OnTextBoxEntered );

                // Both fields report reaching their textbox limit through the same message
                // handler.
                commandFieldControl1.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler( commandFieldControl_OnTextBoxListFull );
                commandFieldControl2.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler( commandFieldControl_OnTextBoxListFull );
            }
            catch ( DalroriaException ex )
            {
                MessageBox.Show( ex.DalroriaMessage, ex.Type.ToString( ) );
                Application.Exit( );
            }
            catch ( Exception )
            {
                MessageBox.Show( Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error );
                Application.Exit( );
            }
        }

        /// <summary>
        /// Forwards the textbox position and its value in ASCII, decimal and hex to OnTextBoxEnter
        /// subscribers, then makes cfc the target of clipboard operations.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered( CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex )
        {
            this.OnTextBoxEnter( tbNumber, ascii, dec, hex );
            this.activeCFC = cfc;
        }

        private void commandFieldControl_OnTextBoxListFull( int maxNumber, EventArgs e )
        {
            // maxNumber is the field's limit, which the designer sets to 250 for both fields.
            MessageBox.Show( string.Format( Resources.MaximumNumberOfInputs, maxNumber ), Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information );
        }
        #endregion

        #region Instance and properties
        /// <summary>
        /// Get the one and only instance of this class.
        /// </summary>
        public static RS232PowerOn Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Get the xmlnode that this class modifies
        /// </summary>
        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        /// <summary>
        /// LAN hides both test buttons and RS232 shows them; any other value leaves their
        /// visibility as it was.
        /// </summary>
        public XMLDataHolder.ConnectionType ConnectionType
        {
            get { return connectionType; }
            set
            {
                this.connectionType = value;
                if ( value == XMLDataHolder.ConnectionType.LAN )
                {
                    uiButtonTest1.Visible = false;
                    uiButtonTest2.Visible = false;
                }
                else if ( value == XMLDataHolder.ConnectionType.RS232 )
                {
                    uiButtonTest1.Visible = true;
                    uiButtonTest2.Visible = true;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Call after setting ConnectionType; device supplies the firmware version, the data bits
        /// and the default byte delay.
        /// </summary>
        public void InitializeUserControl( XmlNode xmlNode, XMLDataHolder device )
        {
            try
            {
                isDrawing = true;

                this.xmlNode = xmlNode;
                this.device = device;

                // Hidden while being filled and shown again after their values and selection are
                // set.
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                // Compared as System.Version: "1.95" lifts the delay limit to int.MaxValue, while
                // "1.80" gives 25500, the same limit the designer sets. A string Version cannot
                // parse throws and ends in the generic handler below.
                if ( new Version( device.DeviceVersion ) >= new Version( "1.90" ) )
                {
                    integerUpDownTimebetween.Maximum = int.MaxValue;
                }
                else
                {
                    integerUpDownTimebetween.Maximum = 25500;
                }

                // Each call binds a control to a path relative to xmlNode; the device ready-time
                // box is read from Command/OnToOffTime.
                methods.InitControl( editBoxDescription, xmlNode, "Description" );
                methods.InitControl( commandFieldControl1, xmlNode, "Command/Data1" );
                methods.InitControl( commandFieldControl2, xmlNode, "Command/Data2" );
                methods.InitControl( integerUpDownTimebetween, xmlNode, "Command/Delay" );
                methods.InitControl( integerUpDownWarmupTime, xmlNode, "Command/WarmUpTime" );
                methods.InitControl( integerUpDownDeviceReadytime, xmlNode, "Command/OnToOffTime" );
                // Clears any textbox selection left over from loading the command text.
                commandFieldControl1.RemoveTextBoxSelection( );
                commandFieldControl2.RemoveTextBoxSelection( );

                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;

                //Only show this field for FW version 2.0 or greater
                if ( this.ConnectionType == XMLDataHolder.ConnectionType.RS232 && new Version( device.DeviceVersion ) >= new Version( "2.00" ) )
                {
                    // Shown only for RS232 connections on firmware 2.00 or later.
                    panelCustomByteDelay.Visible = true;

                    // The attribute is absent on entries whose byte-delay checkbox has never been
                    // changed.
                    XmlAttribute useCustomByteDelayAttr = xmlNode.Attributes[ "UseCustomByteDelay" ];

                    //If the item has a UseCustomByteDelay Attribute defined
                    if ( useCustomByteDelayAttr != null )
                    {
                        //Verify custom byte delay and cleanup (edge case) if needed
                        GlobalHelperMethods.VerifyCustomByteDelay( xmlNode );

                        //if -- use custom byte delay
                        if ( Boolean.Parse( useCustomByteDelayAttr.Value ) )
                        {
                            // isDrawing is still true, so setting Checked here does not write back
                            // through control_Changed.
                            uiCheckBoxUseCustomByteDelay.Checked = true;
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = true;
                            integerUpDownCustomByteDelay.Value = Int32.Parse( xmlNode.Attributes[ "CustomByteDelay" ].Value );
                        }
                        //else -- use default connection byte delay
                        else
                        {
                            // The spin box is disabled but shows the connection's default, so
                            // enabling the checkbox later starts from that value.
                            uiCheckBoxUseCustomByteDelay.Checked = false;
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;

                            //Populate custom byte delay with connection byte delay
                            string byteDelayPath = "Root/Device/Connections/" + this.connectionType + "/Settings/ByteDelay";
                            // The enum name forms part of the path, e.g. RS232 reads the value
                            // attribute of Root/Device/Connections/RS232/Settings/ByteDelay.
                            string byteDelay_str = device.SelectSingleNode( byteDelayPath ).Attributes[ "value" ].Value;
                            this.integerUpDownCustomByteDelay.Value = Int32.Parse( byteDelay_str );
                        }
                    }
                    else
                    {
                        //Disable custom byte delay, relying on default connection delay
                        uiCheckBoxUseCustomByteDelay.Checked = false;
                        // Same display as the unchecked case; no attribute is created until the
                        // user changes the checkbox or the delay.
                        label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;

                        //Populate custom byte delay with connection byte delay
                        string byteDelayPath = "Root/Device/Connections/" + this.connectionType + "/Settings/ByteDelay";
                        string byteDelay_str = device.SelectSingleNode( byteDelayPath ).Attributes[ "value" ].Value;
                        this.integerUpDownCustomByteDelay.Value = Int32.Parse( byteDelay_str );

                        //Notice we don't set the attr on device.xml until the first change is made
                    }

                }
                else
                {
                    //device does not support custom byte delay, hide the panel that contains all fields
                    panelCustomByteDelay.Visible = false;
                }

                // From here on, change events are written back to the node.
                isDrawing = false;
            }
            catch ( DalroriaException ex )
            {
                // A failure while loading an entry ends the application after the message.
                MessageBox.Show( ex.DalroriaMessage, ex.Type.ToString( ) );
                Application.Exit( );
            }
            catch ( Exception )
            {
                MessageBox.Show( Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error );
                Application.Exit( );
            }
        }

        #region Methods for DeviceDetail Class

        /// <summary>
        /// Copys selected text in a TextBox to the Clipboard
        /// </summary>
        /// <returns>True if operation has been successful, otherwise false</returns>
        public bool Copy( )
        {
            // Returns false when no command field has been entered since the control was created.
            if ( activeCFC != null )
                return activeCFC.Copy( );
            return false;
        }

        /// <summary>
        /// Cut selected text in a TextBox to the Clipboard
        /// </summary>
        /// <returns>True if operation has been successful, otherwise false</returns>
        public bool Cut( )
        {
            if ( activeCFC != null )
                return activeCFC.Cut( );
            return false;
        }

        /// <summary>
        /// Pastes the Text in the Clipboard to the active TextBox at the current cursor position
        /// </summary>
        /// <returns>True if operation has been successful, otherwise false</returns>
        public bool Paste( )
        {
            if ( activeCFC != null )
                return activeCFC.Paste( );
            return false;
        }

        /// <summary>
        /// Pastes the given character to the active input textbox 
        /// </summary>
        /// <param name="character">The character that should be pasted, " " means space, "" means that a new command will be started</param>
        public void InsertSpecialCharacter( string character )
        {
            // Only DalroriaException is handled here; other exceptions propagate to the caller.
            try
            {
                if ( activeCFC != null )
                {
                    activeCFC.InsertSpecialCharacter( character );
                    // Raised with the field as sender so the insertion reaches UpdateControl like
                    // typed input.
                    this.control_Changed( activeCFC, new EventArgs( ) );
                }
            }
            catch ( DalroriaException ex )
            {
                MessageBox.Show( ex.DalroriaMessage, ex.Type.ToString( ) );
            }
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Occurs when a value on the XML Document element has been changed
        /// </summary>
        /// <param name="sender">Object that raised the event</param>
        /// <param name="e">Contains the event data</param>
        void control_Changed( object sender, EventArgs e )
        {
            // Three cases: the checkbox, the byte-delay spin box, or any other control, the last
            // handled by UpdateControl; all are skipped while isDrawing is set.
            try
            {
                //Check if the useCustomByteDelay value has been changed
                if ( !isDrawing && sender == this.uiCheckBoxUseCustomByteDelay )
                {
                    // Attributes are created on the first toggle, which is the first time the
                    // entry gets UseCustomByteDelay.
                    XmlAttribute useCustomByteDelayAttr = GlobalHelperMethods.GetOrCreateXmlAttribute( xmlNode, "UseCustomByteDelay", "" );
                    useCustomByteDelayAttr.Value = uiCheckBoxUseCustomByteDelay.Checked.ToString();

                    label6.Enabled = integerUpDownCustomByteDelay.Enabled = uiCheckBoxUseCustomByteDelay.Checked;
                    XmlAttribute customByteDelayAttr = GlobalHelperMethods.GetOrCreateXmlAttribute( xmlNode, "CustomByteDelay", "" );
                    // Unchecking stores "0" while the spin box keeps its value; checking with the
                    // spin box at 15 stores "15".
                    customByteDelayAttr.Value = uiCheckBoxUseCustomByteDelay.Checked ? this.integerUpDownCustomByteDelay.Value.ToString() : "0";
                }
                //else check if the customByteDelayValue has been changed
                else if ( !isDrawing && sender == this.integerUpDownCustomByteDelay )
                {
                    // Stores the delay as typed; UseCustomByteDelay is left as it is.
                    XmlAttribute customByteDelayAttr = GlobalHelperMethods.GetOrCreateXmlAttribute( xmlNode, "CustomByteDelay", "" );
                    customByteDelayAttr.Value = this.integerUpDownCustomByteDelay.Value.ToString();
                }
                else
                {
                    // Covers the description, both command fields and the three time boxes.
                    if ( !isDrawing )
                        methods.UpdateControl( sender );
                }
            }
            catch ( DalroriaException ex )
            {
                MessageBox.Show( ex.DalroriaMessage, ex.Type.ToString( ) );
            }
        }

        /// <summary>
        /// Applies one format to both fields, hiding them while their textboxes are switched.
        /// </summary>
        public void SetInputFormat( CommandFieldControl.TextBoxInputFormat format )
        {
            try
            {
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                commandFieldControl1.SetInputFormat( format );
                commandFieldControl2.SetInputFormat( format );

                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
            }
            catch ( DalroriaException ex )
            {
                MessageBox.Show( ex.DalroriaMessage, ex.Type.ToString( ) );
            }
        }


        public delegate void TextBoxEnterEventHandler( int pos, string ascii, string dec, string hex );
        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate {  };

        #endregion

        /// <summary>
        /// Shared by both test buttons; the sender picks which command field is sent.
        /// </summary>
        private void uiButtonTest_Click( object sender, EventArgs e )
        {
            try
            {
                // An empty string means nothing is sent and no dialog opens.
                string testString = "";
                // Placeholder format, replaced by the chosen field's own input type.
                CommandFieldControl.TextBoxInputFormat format = CommandFieldControl.TextBoxInputFormat.Char;

                if ( sender == uiButtonTest1 )
                {
                    testString = commandFieldControl1.TextBoxesText;
                    format = commandFieldControl1.TextBoxInputType;
                }
                else if ( sender == uiButtonTest2 )
                {
                    testString = commandFieldControl2.TextBoxesText;
                    format = commandFieldControl2.TextBoxInputType;
                }



                if ( testString != "" )
                {
                    //Check if 9bit mode is activated
                    if ( device.DeviceRS232Databits == Settings.SerialPort.eDataBits.Nine )
                    {
                        // Sending is refused when the device uses nine data bits.
                        MessageBox.Show( Resources.CommandCannotBeSent,
                            Resources.Warning,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning );
                    }
                    else
                    {
                        //Opens the test dialog and waits till the test is canceled 

                        int byteDelay = GlobalHelperMethods.GetByteDelay( this.xmlNode );
                        // Receives the byte delay GetByteDelay derives from this entry's node,
                        // plus the command text and its input format.
                        FormTestRS232 frt = new FormTestRS232( testString, byteDelay, format, device );

                        // Modal; this handler waits until the test dialog is closed.
                        if ( frt.ShowDialog( ) == DialogResult.OK )
                        {
                            frt.Dispose( );
                        }
                    }
                }
            }
            catch ( DalroriaException ex )
            {
                MessageBox.Show( ex.DalroriaMessage, ex.Type.ToString( ) );
            }
        }


        /// <summary>
        /// Sets the focus to the first textbox
        /// </summary>
        public void SetFocusToCommandField( )
        {
            // Selects the control before focusing its first textbox inside it.
            commandFieldControl1.Select( );
            commandFieldControl1.SetFocusToFirstTextBox( );
        }
    }
}
