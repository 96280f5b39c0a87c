/*
 * Keeps one device description as an XmlDocument and provides the loading, saving, integrity,
 * version-conversion and tree-view operations that work on it. The static instance is shared: the
 * static ConvertVersion methods and MoveAllRefreshAndMuteSequences select their nodes through it,
 * and SetDeviceVersion runs those methods from the ordered versionList using the static
 * convertingForward flag and warnings list. The load methods refuse to replace an unsaved
 * document. The document's own node events are routed to XMLDataHolder_NodeEdit, which clears
 * IsSaved and raises docChanged whenever content outside a few metadata names changes. Typed
 * properties read and write attributes and elements under Root/Device as strings, dates, Base64
 * images and serial-port settings, and FillTreeView mirrors the sequence groups into a TreeView
 * with status icons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Globalization;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO.Ports;

namespace ZenveDor
{
    /// <summary>
    /// Derives from XmlDocument, so every standard load, select and save call works directly on the
    /// device tree, and the class's own node events drive the unsaved-changes tracking that the
    /// constructor sets up.
    /// </summary>
    public sealed class XMLDataHolder : XmlDocument
    {
        #region Delegates
        /// <summary>
        /// Signature of docChanged, raised with the sender of the underlying node event each time
        /// XMLDataHolder_NodeEdit counts an edit as a real change.
        /// </summary>
        public delegate void DeviceDocumentChanged(object sender, EventArgs e);
        /// <summary>
        /// Signature of OnDeviceVersionUpdateFinished, raised with no arguments at the end of a
        /// successful SetDeviceVersion.
        /// </summary>
        public delegate void DeviceVersionUpdateFinished();
        /// <summary>
        /// Parameterless callback type stored in Ver; each ConvertVersion method matches it, which
        /// lets versionList hold them as plain delegates.
        /// </summary>
        public delegate void DelegateClass();
        #endregion

        /// <summary>
        /// Pairs one conversion step with the device version string it belongs to; SetDeviceVersion
        /// parses the string with Version.Parse to decide which steps run and in which direction.
        /// </summary>
        public struct Ver
        {
            /// <summary>
            /// Static conversion method for this version; it reads the shared convertingForward
            /// flag to choose between its upgrade and downgrade branch.
            /// </summary>
            public DelegateClass function;
            /// <summary>
            /// Version text such as 2.20; it must parse with Version.Parse, because the filtering
            /// and trimming in SetDeviceVersion compare parsed values.
            /// </summary>
            public string version;
            public Ver(DelegateClass del, string version)
            {
                this.function = del;
                this.version = version;
            }
        }

        #region DEVICE VERSIONS
        /// <summary>
        /// Device versions, stored in the PanelMinSW attribute, at which features appear. Code
        /// compares them through new Version(...), so 2.20 parses as major 2, minor 20 and sorts
        /// after 2.10 and before 2.30. Some values are shared by two names; for example, 2.00 and
        /// 2.50 each mark two features.
        /// </summary>
        public const string VERSION_OldControlSystemNoLongerSupported = "1.90";
        public const string VERSION_SupportForMultipleIndecrement = "1.90";
        public const string VERSION_SupportForByteDelay = "2.00";
        public const string VERSION_SupportForNoMisc = "2.00";
        public const string VERSION_SupportForFilterLamp = "2.10";
        public const string VERSION_SupportForNewFeedback = "2.20";
        public const string VERSION_SupportForNewWaysToControl = "2.30";
        public const string VERSION_DeviceSearch = "2.40";
        public const string VERSION_Telnet = "2.50";
        public const string VERSION_NewFile = "2.50";

        /// <summary>
        /// Software version strings returned by GetSupportedSoftwareVersion, one per device
        /// version; 1.80 and 1.90 both map to the 1.90 entry.
        /// </summary>
        public const string VERSION_1_70_SupportedBy = "1.0.0.0";
        public const string VERSION_1_90_SupportedBy = "1.1.0.0";
        public const string VERSION_2_00_SupportedBy = "1.2.0.0";
        public const string VERSION_2_10_SupportedBy = "1.3.0.0";
        public const string VERSION_2_20_SupportedBy = "1.4.0.0";
        public const string VERSION_2_30_SupportedBy = "1.5.0.0";
        public const string VERSION_2_40_SupportedBy = "1.6.0.0";
        public const string VERSION_2_50_SupportedBy = "1.7.0.0";

        /// <summary>
        /// Protocol values compared against LAN Settings/Protocol when downgrading: Telnet is
        /// handled in ConvertVersion2_40 and PJLink in ConvertVersion2_30, and both are rewritten
        /// to TCP.
        /// </summary>
        private const string Telnet = "Telnet";
        private const string PjLink = "PJLink";
        #endregion

        public static string GetSupportedSoftwareVersion(string deviceVersion)
        {
            switch (deviceVersion)
            {
                case "1.70": return VERSION_1_70_SupportedBy;
                case "1.80":
                case "1.90": return VERSION_1_90_SupportedBy;
                case "2.00": return VERSION_2_00_SupportedBy;
                case XMLDataHolder.VERSION_SupportForFilterLamp: return VERSION_2_10_SupportedBy;
                case XMLDataHolder.VERSION_SupportForNewFeedback: return VERSION_2_20_SupportedBy;
                case XMLDataHolder.VERSION_SupportForNewWaysToControl: return VERSION_2_30_SupportedBy;
                case XMLDataHolder.VERSION_DeviceSearch: return VERSION_2_40_SupportedBy;
                case "2.50": return VERSION_2_50_SupportedBy;
                // Unlisted versions, including the '1.00' that DeviceVersion returns when
                // PanelMinSW is missing, give an empty string rather than an exception.
                default: return "";
            }
        }

        #region Events

        /// <summary>
        /// Both events start with an empty anonymous handler, so they can be invoked directly
        /// without a null check even when nobody has subscribed.
        /// </summary>
        public event DeviceDocumentChanged docChanged = new DeviceDocumentChanged(delegate (object c, EventArgs e) { });
        public event DeviceVersionUpdateFinished OnDeviceVersionUpdateFinished = new DeviceVersionUpdateFinished(delegate () { });
        #endregion

        #region SINGLETON

        /// <summary>
        /// Single shared document returned by Instance. The static ConvertVersion methods and
        /// MoveAllRefreshAndMuteSequences use it rather than this, so their edits always land in
        /// this object.
        /// </summary>
        static readonly XMLDataHolder instance = new XMLDataHolder();

        /// <summary>
        /// An explicit static constructor, even an empty one, makes the runtime initialise instance
        /// no earlier than the first use of the type; this is the usual pattern for a static-field
        /// singleton.
        /// </summary>
        static XMLDataHolder()
        {
        }

        #endregion

        /// <summary>
        /// Conversion messages, shared by every instance because the field is static.
        /// SetDeviceVersion clears it at the start and, for new files, again at the end, and
        /// WarningList hands out this same list object.
        /// </summary>
        static List<string> warnings = new List<string>();
        /// <summary>
        /// Helper used for image work: building the overlaid bullet icon and converting images to
        /// and from Base64 text.
        /// </summary>
        GlobalHelperMethods methods = null;
        /// <summary>
        /// Path used by SaveFile; an empty string means the document has no file yet, which makes
        /// SaveFile return false without writing.
        /// </summary>
        string filenamePath = "";
        /// <summary>
        /// isLoaded guards the load methods against silently replacing a document. isSaved starts
        /// true, is set false by XMLDataHolder_NodeEdit, and is set back to true by saves and by
        /// LoadExisting.
        /// </summary>
        bool isLoaded = false;
        bool isSaved = true;

        /// <summary>
        /// Icons for the tree views, keyed bullet1 (plain), bullet2 (plain with the CommandDone
        /// overlay) and bullet3 (warning). FillTreeView assigns this list to each tree it fills,
        /// and the icon keys set by both tree methods refer to these names.
        /// </summary>
        System.Windows.Forms.ImageList imgList = null;

        /// <summary>
        /// Scratch counters written by the private FillTreeView while it decides whether every
        /// command or request in a group has data; they carry no meaning between calls.
        /// </summary>
        private int expectedNumberOfCommandsInGroup = -1;
        private int numberOfCommandsDone = -1;

        /// <summary>
        /// Builds the icon list, hooks the document's node events and registers the conversion
        /// steps. Exceptions anywhere in this body are caught and ignored, so the object is created
        /// even if later steps did not run.
        /// </summary>
        public XMLDataHolder()
        {
            try
            {
                // Must be created before the image list, because the bullet2 icon is produced by
                // methods.AddInfoImage2ThisImage.
                methods = new GlobalHelperMethods();

                imgList = new ImageList();
                imgList.ColorDepth = ColorDepth.Depth32Bit;
                imgList.Images.Add("bullet1", Properties.Resources.bullet16);
                // bullet2 is bullet1 with the CommandDone info image added; tree nodes switch to
                // it once their command data is filled in.
                imgList.Images.Add("bullet2", methods.AddInfoImage2ThisImage(Properties.Resources.bullet16, true, GlobalHelperMethods.InfoImageAddOn.CommandDone));
                imgList.Images.Add("bullet3", Properties.Resources.warning16);

                // add eventhandlers to check for changes in the XmlDocument
                this.NodeRemoved += new XmlNodeChangedEventHandler(XMLDataHolder_NodeEdit);
                // Removals, value changes and insertions all go to the same handler, so any
                // structural or text edit can mark the document unsaved.
                this.NodeChanged += new XmlNodeChangedEventHandler(XMLDataHolder_NodeEdit);
                this.NodeInserted += new XmlNodeChangedEventHandler(XMLDataHolder_NodeEdit);


                // Remember to order the list after releasedate...
                versionList.Add(new Ver(ConvertVersion1_70, "1.70"));
                // SetDeviceVersion relies on this order. It trims entries from the front when
                // upgrading and from the back when downgrading, then runs upgrades from first to
                // last and downgrades from last to first, so a step placed out of order would run
                // at the wrong point.
                versionList.Add(new Ver(ConvertVersion1_90, "1.90"));
                versionList.Add(new Ver(ConvertVersion2_00, "2.00"));
                versionList.Add(new Ver(ConvertVersion2_10, VERSION_SupportForFilterLamp));
                versionList.Add(new Ver(ConvertVersion2_20, VERSION_SupportForNewFeedback));
                versionList.Add(new Ver(ConvertVersion2_30, VERSION_SupportForNewWaysToControl));
                versionList.Add(new Ver(ConvertVersion2_40, VERSION_DeviceSearch));
                versionList.Add(new Ver(ConvertVersion2_50, "2.50"));
            }
            catch (Exception) { }
        }

        // Returns instance
        public static XMLDataHolder Instance
        {
            // Returns the static instance created at type initialisation; every call gives the
            // same object.
            get
            {
                return instance;
            }
        }


        /// <summary>
        /// Field initialisers run before the constructor body, so this list exists when the
        /// constructor adds the Ver entries even though it is declared further down.
        /// </summary>
        private List<Ver> versionList = new List<Ver>();


        /// <summary>
        /// Yields the version strings of versionList lazily in list order, oldest first: 1.70,
        /// 1.90, 2.00 and so on up to 2.50.
        /// </summary>
        public IEnumerable<string> AvailableVersions
        {
            get
            {
                foreach (Ver ver in versionList)
                    yield return ver.version;
            }
        }

        /// <summary>
        /// Turns raw XmlDocument node events into application change notifications. Nodes with no
        /// parent are ignored. So are nodes whose parent is named LastChange, Name, UserApproved,
        /// FileName, Certified or MadeBy, so updating that metadata neither raises docChanged nor
        /// clears IsSaved.
        /// </summary>
        void XMLDataHolder_NodeEdit(object sender, XmlNodeChangedEventArgs e)
        {
            // Both conditions must hold before an edit counts; a node without a parent leaves the
            // saved state untouched.
            if (e.Node.ParentNode != null)
                if (e.Node.ParentNode.Name != "LastChange" && 
                    e.Node.ParentNode.Name != "Name" &&
                    e.Node.ParentNode.Name != "UserApproved" &&
                    e.Node.ParentNode.Name != "FileName" &&
                    e.Node.ParentNode.Name != "Certified" &&
                    e.Node.ParentNode.Name != "MadeBy"
                    )
                {
                    // docChanged is raised before IsSaved is set false, so a handler that reads
                    // IsSaved during the event still sees the previous value.
                    docChanged(sender, new EventArgs());
                    IsSaved = false;
                }
        }

        /// <summary>
        /// Ensures xmlNode has a child Group whose Caption equals GroupName. When none exists, it
        /// creates one with Caption and DeviceMenu='True' and appends it as the last child. An
        /// existing group is left as it is, so calling this twice with the same name adds only one
        /// group.
        /// </summary>
        public void CheckDeviceGroup(XmlNode xmlNode, string GroupName)
        {
            try
            {
                // GroupName is placed between single quotes in the XPath, so a name containing an
                // apostrophe makes the expression invalid and ends in the ErrorInDeviceFile
                // exception from the catch below.
                XmlElement groupElement = (XmlElement)xmlNode.SelectSingleNode("Group[@Caption='" + GroupName + "']");

                if (groupElement == null)
                {
                    // Create the container group and append it to Control
                    groupElement = SelectSingleNode("Root/Device").OwnerDocument.CreateElement("Group");

                    XmlAttribute groupElementAttribute = xmlNode.OwnerDocument.CreateAttribute("Caption");
                    groupElementAttribute.Value = GroupName;
                    groupElement.Attributes.Append(groupElementAttribute);

                    groupElementAttribute = xmlNode.OwnerDocument.CreateAttribute("DeviceMenu");
                    groupElementAttribute.Value = "True";
                    groupElement.Attributes.Append(groupElementAttribute);


                    // ImportNode with deep=true copies the new element and its attributes into
                    // xmlNode's owner document; that copy, not groupElement itself, is what gets
                    // appended.
                    xmlNode.AppendChild(xmlNode.OwnerDocument.ImportNode(groupElement, true));
                }
            }
            catch (Exception)
            {
                // Any failure, including a missing Root/Device or a null xmlNode, is reported as
                // the same ErrorInDeviceFile error, and the inner exception is not kept.
                throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        #region Methods affecting sub-elements

        /// <summary>
        /// Copies the Root/Device LastChange attribute into Certified, creating Certified if
        /// needed, then saves to the current path. Edits under a node named Certified are excluded
        /// in XMLDataHolder_NodeEdit, so IsSaved is set false by hand; otherwise SaveFile would see
        /// a saved document and skip writing.
        /// </summary>
        public void ValidateDeviceDalroria()
        {
            try
            {
                // A missing LastChange attribute makes the indexer return null and throws here,
                // which surfaces as the ErrorInDeviceFile error.
                GlobalHelperMethods.GetOrCreateXmlAttribute(this["Root"]["Device"], "Certified", "").Value = SelectSingleNode("Root/Device").Attributes["LastChange"].Value;
                IsSaved = false;
                // SaveFile returns false without writing when the document has no file path yet,
                // and this method does not check that result.
                SaveFile();
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        /// <summary>
        /// Marks the device as approved by the user and overlays the ValidatedByUser info image on
        /// the stored device image, then saves. UserApproved must already exist on Root/Device;
        /// CheckXMLIntegrity ensures this by adding it with 'False'.
        /// </summary>
        public void ValidateDeviceUser()
        {
            try
            {
                SelectSingleNode("Root/Device").Attributes["UserApproved"].Value = "True";

                // Reads the Base64 image, adds the overlay and writes the result back as PNG
                // through DeviceImage; with no stored image the getter yields null, and that null
                // is what the overlay helper receives.
                DeviceImage = methods.AddInfoImage2ThisImage(DeviceImage, true, GlobalHelperMethods.InfoImageAddOn.ValidatedByUser);
                // UserApproved edits are excluded from change tracking, so IsSaved is set here
                // explicitly and the following save writes regardless of what the image change did
                // to the flag.
                IsSaved = false;
                SaveFile();
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        /// <summary>
        /// Replaces the LAN sequence tree with a copy of the RS232 one and copies the RS232 header
        /// and footer text over the LAN ones. Every copied sequence, reply and feedback sequence
        /// gets a new GUID, so the two connections do not share identifiers. The existing LAN
        /// sequences are discarded, not merged.
        /// </summary>
        public void SequenceCopyFromRS232ToLan()
        {
            try
            {
                // All three lookups happen before any change, so they return the RS232 and LAN
                // nodes present when the method starts; a missing node throws later and is
                // reported as ErrorInDeviceFile.
                XmlNode RS232Seqs = SelectSingleNode("Root/Device/Connections/RS232/Sequences");
                XmlNode LANSeqs = SelectSingleNode("Root/Device/Connections/LAN/Sequences");

                XmlNode lan = SelectSingleNode("Root/Device/Connections/LAN");

                // to backup LAN - continue with this first!  (if not something goes wrong when inserting a new node in the middle of RS232's group list)
                lan.ReplaceChild(RS232Seqs.Clone(), LANSeqs);

                // make new GUIDs on all sequences
                foreach (XmlNode node in lan.SelectNodes("Sequences/Group/Sequence[@Name]"))
                {
                    // The previous Name is kept so that a feedback reply pointing at it through
                    // MappedToSeq can be moved to the new GUID.
                    string guid = node.Attributes["Name"].Value;
                    string newguid = Guid.NewGuid().ToString();
                    node.Attributes["Name"].Value = newguid;

                    // Only devices at 2.20 or later have the Feedback group and its MappedToSeq
                    // links; for older versions the GUIDs are replaced without remapping.
                    // DeviceVersion is parsed again on each pass of the loop.
                    if (new Version(DeviceVersion) >= new Version(XMLDataHolder.VERSION_SupportForNewFeedback))
                    {
                        // SelectSingleNode returns the first matching MappedToSeq, so one reply
                        // mapping per old GUID is rewritten. Replies are searched inside the
                        // copied LAN tree, so the RS232 replies keep pointing at the unchanged
                        // RS232 names.
                        XmlNode replyNode = lan.SelectSingleNode("Sequences/Group[@Caption='Feedback']/FeedbackSequence/Replies/Reply/MappedToSeq[@Value='" + guid + "']");
                        if (replyNode != null)
                        {
                            replyNode.Attributes["Value"].Value = newguid;
                        }
                    }

                    // Reply children of the sequence also get fresh names; nothing is remapped for
                    // them here.
                    foreach (XmlNode childNode in node.SelectNodes("Reply[@Name]"))
                    {
                        childNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }
                }

                // Feedback sequences are renamed in a separate pass after all MappedToSeq values
                // have been updated; the remapping above does not refer to their names.
                if (new Version(DeviceVersion) >= new Version(XMLDataHolder.VERSION_SupportForNewFeedback))
                {
                    foreach (XmlNode node in lan.SelectNodes("Sequences/Group[@Caption='Feedback']/FeedbackSequence[@Name]"))
                    {
                        node.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }
                }



                // Header and footer are copied as plain inner text; the Header and Footer elements
                // must exist under both RS232 and LAN Settings, which CheckXMLIntegrity ensures.
                string header = SelectSingleNode("Root/Device/Connections/RS232/Settings/Header").InnerText;
                string footer = SelectSingleNode("Root/Device/Connections/RS232/Settings/Footer").InnerText;

                SelectSingleNode("Root/Device/Connections/LAN/Settings/Header").InnerText = header;
                SelectSingleNode("Root/Device/Connections/LAN/Settings/Footer").InnerText = footer;

            }
            catch (Exception) { throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error); }
        }

        /// <summary>
        /// Mirror of SequenceCopyFromRS232ToLan with the roles swapped. The RS232 sequences are
        /// replaced by a renamed copy of the LAN ones, and the LAN header and footer overwrite the
        /// RS232 ones. For devices at 2.20 or later, MappedToSeq links inside the copy follow the
        /// new sequence GUIDs.
        /// </summary>
        public void SequenceCopyFromLanToRS232()
        {
            try
            {
                XmlNode RS232Seqs = SelectSingleNode("Root/Device/Connections/RS232/Sequences");
                XmlNode LANSeqs = SelectSingleNode("Root/Device/Connections/LAN/Sequences");

                XmlNode rs232 = SelectSingleNode("Root/Device/Connections/RS232");

                // to backup rs232 - continue with this first!  (if not something goes wrong when inserting a new node in the middle of LAN's group list)
                rs232.ReplaceChild(LANSeqs.Clone(), RS232Seqs);

                // make new GUIDs on all sequences
                foreach (XmlNode node in rs232.SelectNodes("Sequences/Group/Sequence[@Name]"))
                {
                    // The previous name is needed to find the feedback reply in the copied tree
                    // that still references it.
                    string guid = node.Attributes["Name"].Value;
                    string newguid = Guid.NewGuid().ToString();
                    node.Attributes["Name"].Value = newguid;

                    if (new Version(DeviceVersion) >= new Version(XMLDataHolder.VERSION_SupportForNewFeedback))
                    {
                        XmlNode replyNode = rs232.SelectSingleNode("Sequences/Group[@Caption='Feedback']/FeedbackSequence/Replies/Reply/MappedToSeq[@Value='" + guid + "']");
                        if (replyNode != null)
                        {
                            replyNode.Attributes["Value"].Value = newguid;
                        }
                    }

                    foreach (XmlNode childNode in node.SelectNodes("Reply[@Name]"))
                    {
                        childNode.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }
                }

                if (new Version(DeviceVersion) >= new Version(XMLDataHolder.VERSION_SupportForNewFeedback))
                {
                    foreach (XmlNode node in rs232.SelectNodes("Sequences/Group[@Caption='Feedback']/FeedbackSequence[@Name]"))
                    {
                        node.Attributes["Name"].Value = Guid.NewGuid().ToString();
                    }
                }



                string header = SelectSingleNode("Root/Device/Connections/LAN/Settings/Header").InnerText;
                string footer = SelectSingleNode("Root/Device/Connections/LAN/Settings/Footer").InnerText;

                SelectSingleNode("Root/Device/Connections/RS232/Settings/Header").InnerText = header;
                SelectSingleNode("Root/Device/Connections/RS232/Settings/Footer").InnerText = footer;
            }
            catch (Exception) { throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error); }
        }

        // Moves all existing Refresh and Mute sequences to 'Control'
        // sequenceType can currently be 'Refresh' or 'Mute'
        public void MoveAllRefreshAndMuteSequences()
        {

            // Selects every Sequence in a Miscellaneous group under any connection, through the
            // singleton rather than this. Refresh sequences are deleted if empty, or else moved
            // into the sibling Control group and reshaped into a Control command. Mute sequences
            // are moved unchanged, and all others stay. There is no try block, so a missing
            // Control group or KeyLockTime element throws to the caller.
            XmlNodeList nl = Instance.SelectNodes("Root/Device/Connections//Sequences/Group[@Caption='Miscellaneous']/Sequence");

            // The query result is copied into a List first, so moving and removing nodes inside
            // the loop does not disturb the enumeration.
            foreach (XmlNode n in nl.Cast<XmlNode>().ToList())
            {
                if (n.Attributes["SequenceType"] != null)
                {
                    if (n.Attributes["SequenceType"].Value == "Refresh")
                    {
                        // An empty Command/Data1 means the refresh has no command data, so the
                        // whole sequence is dropped instead of moved.
                        if (n["Command"]["Data1"].InnerText == "")
                        {
                            n.ParentNode.RemoveChild(n);
                        }
                        else
                        {
                            // This sequence is now the original refresh... (or it's original been ported to 1.4 and then moved to misc)
                            // Move it to Control, and put it anyway to be "InControl"

                            XmlNode control = n.ParentNode.ParentNode.SelectSingleNode("Group[@Caption='Control']");
                            // The node is detached from Miscellaneous before being appended to
                            // Control. Control is found as a sibling group under the same
                            // Sequences parent, so each connection keeps its own sequences.
                            n.ParentNode.RemoveChild(n);
                            control.AppendChild(n);

                            // After the move the sequence counts as an ordinary Control sequence;
                            // the following steps add Data2 and the two lock values that Control
                            // commands carry.
                            n.Attributes["SequenceType"].Value = "Control";

                            XmlNode cmd = n["Command"];
                            GlobalHelperMethods.GetOrCreateXmlNode(cmd, "Data2");
                            // Lock1 is always set to 100, and the KeyLockTime value moves to
                            // Lock2; for example, KeyLockTime Value='2' ends up as Lock1 '100' and
                            // Lock2 '2'.
                            XmlNode l1 = GlobalHelperMethods.GetOrCreateXmlNode(cmd, "Lock1");
                            GlobalHelperMethods.GetOrCreateXmlAttribute(l1, "Value", "").Value = "100";
                            // KeyLockTime must exist. Its value is read before the element is
                            // removed, because afterwards cmd['KeyLockTime'] would be null.
                            string str = cmd["KeyLockTime"].Attributes["Value"].Value;
                            cmd.RemoveChild(cmd["KeyLockTime"]);
                            XmlNode l2 = GlobalHelperMethods.GetOrCreateXmlNode(cmd, "Lock2");
                            GlobalHelperMethods.GetOrCreateXmlAttribute(l2, "Value", "").Value = str;
                        }
                    }
                    else if (n.Attributes["SequenceType"].Value == "Mute")
                    {
                        // Move it to Control
                        XmlNode control = n.ParentNode.ParentNode.SelectSingleNode("Group[@Caption='Control']");
                        // The mute sequence keeps its SequenceType and content; only its parent
                        // group changes.
                        n.ParentNode.RemoveChild(n);
                        control.AppendChild(n);
                    }
                }
            }
        }
        #endregion


        #region IO Methods

        /// <summary>
        /// Loads the built-in Device template from resources, gives each placeholder Name a fresh
        /// GUID and moves Refresh and Mute sequences out of Miscellaneous. The document has no file
        /// path afterwards, so SaveFile returns false until SaveFileAs is called.
        /// </summary>
        public void LoadNew()
        {
            try
            {
                // A document that is already loaded is replaced only if it is saved; New clears
                // it, and the recursive call then takes this first branch.
                if (!IsLoaded)
                {
                    LoadXML(Properties.Resources.Device);

                    // Every element whose Name attribute is exactly '[NewGuid]' gets its own GUID,
                    // so two documents created from the template never share sequence names.
                    foreach (XmlNode node in SelectNodes("//*[@Name='[NewGuid]']"))
                    {
                        node.Attributes["Name"].Value = System.Guid.NewGuid().ToString();
                    }
                    // MoveAllRefreshAndMuteSequences works on Instance, so this step reorganises
                    // the freshly loaded template only when this object is the singleton.
                    MoveAllRefreshAndMuteSequences();

                }
                else
                {
                    // The DeviceAlreadyLoaded exception thrown for an unsaved document is caught
                    // by the catch below, so callers receive ApplicationError3 instead.
                    if (IsSaved)
                    {
                        New();
                        LoadNew();
                    }
                    else
                        throw new DalroriaException(Localization.Resources.DeviceAlreadyLoaded, DalroriaException.DalroriaExceptionType.Info);
                }
            }
            catch (Exception) { throw new DalroriaException(Localization.Resources.ApplicationError3, DalroriaException.DalroriaExceptionType.Error); }
        }

        /// <summary>
        /// Loads a device file from disk, returning false if the file does not exist and true once
        /// it is loaded. With template set, placeholder Names become fresh GUIDs as in LoadNew. The
        /// path is stored before the existence check, so a false result still leaves
        /// DeviceFilenamePath pointing at the missing file.
        /// </summary>
        public bool LoadExisting(string filename, bool template)
        {
            if (!IsLoaded)
            {
                DeviceFilenamePath = filename;

                if (System.IO.File.Exists(filename))
                {
                    // XmlDocument.Load is not inside a try block, so parse or IO errors reach the
                    // caller unchanged.
                    Load(filename);
                    if (template)
                    {
                        foreach (XmlNode node in this.SelectNodes("//*[@Name='[NewGuid]']"))
                        {
                            node.Attributes["Name"].Value = System.Guid.NewGuid().ToString();
                        }
                    }
                    MoveAllRefreshAndMuteSequences();
                    // isSaved is reset after the GUID and sequence edits above, so those automatic
                    // changes do not count as unsaved work when the file is first opened.
                    IsLoaded = true; isSaved = true;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // An unsaved document blocks the load with DeviceAlreadyLoaded; a saved one is
                // cleared, and the method recurses once into the first branch.
                if (IsSaved)
                {
                    New();
                    return LoadExisting(filename, template);
                }
                else
                    throw new DalroriaException(Localization.Resources.DeviceAlreadyLoaded, DalroriaException.DalroriaExceptionType.Info);
            }
        }

        /// <summary>
        /// Replaces the document content with the given XML text and clears the file path, so the
        /// result has no file yet. Like the other loaders, it refuses to discard an unsaved
        /// document and clears a saved one before recursing. IsSaved is not changed here.
        /// </summary>
        public void LoadXML(string xml)
        {
            if (!IsLoaded)
            {
                DeviceFilenamePath = "";
                // Calls the base XmlDocument.LoadXml; this class's LoadXML differs from it only by
                // letter case.
                LoadXml(xml);
                IsLoaded = true;
            }
            else
            {
                if (IsSaved)
                {
                    New();
                    LoadXML(xml);
                }
                else
                    throw new DalroriaException(Localization.Resources.DeviceAlreadyLoaded, DalroriaException.DalroriaExceptionType.Info);
            }
        }

        /// <summary>
        /// Writes the document to DeviceFilenamePath only when it has unsaved changes. Returns
        /// false when there is no path, and true otherwise, even when nothing needed writing. Only
        /// XmlException is translated to ErrorSavingDeviceFile; IO failures from Save propagate.
        /// </summary>
        public bool SaveFile()
        {
            try
            {
                if (DeviceFilenamePath == "")
                    return false;
                if (!IsSaved) // save if the project are not saved
                {
                    // IsSaved is set only after Save returns, so a failed write leaves the
                    // document marked unsaved.
                    Save(DeviceFilenamePath); IsSaved = true;
                }
                return true;

            }
            catch (XmlException)
            {
                throw new DalroriaException(Localization.Resources.ErrorSavingDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }


        /// <summary>
        /// Replaces each character that the platform rejects in file names with an underscore,
        /// using one Replace per invalid character; on Windows 'A/B:C' becomes 'A_B_C'. A name
        /// without such characters comes back unchanged.
        /// </summary>
        public static string ReplaceInvalidFileNameChars(string fileName)
        {
            char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

            foreach (char invalidChar in invalidFileNameChars)
            {
                fileName = fileName.Replace(invalidChar.ToString(), "_");
            }

            return fileName;
        }

        /// <summary>
        /// Saves under a new name, then makes it the current path and marks the document saved. For
        /// plugin devices whose current file sits directly in the system temp folder, it first
        /// passes the default username and password from LAN Settings through
        /// GlobalHelperMethods.EncryptString. The results are written into the Username and
        /// Password Value attributes.
        /// </summary>
        public void SaveFileAs(string filename)
        {
            try
            {
                if (DeviceIsPlugin)
                {
                    //first check if device is exported from outlook..
                    string filePath = DeviceFilenamePath;
                    if (filePath != "")
                    {
                        // Trailing slashes are trimmed from both paths before building the
                        // DirectoryInfo objects, so a trailing separator on only one of them does
                        // not make equal folders compare as different.
                        DirectoryInfo tempDIR = new DirectoryInfo(Path.GetTempPath().TrimEnd(new char[] { '\\', '/' }));
                        DirectoryInfo fileDIR = new DirectoryInfo(new FileInfo(filePath).DirectoryName.TrimEnd(new char[] { '\\', '/' }));
                        // Exact, case-sensitive string comparison of the two full directory paths;
                        // a file in a subfolder of the temp folder does not match.
                        bool outlook = tempDIR.FullName.Equals(fileDIR.FullName);
                        //if it does get the username and password
                        if (outlook)
                        {
                            XmlNode LAN_Settings = this.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                            if (LAN_Settings != null)
                            {
                                // Setting elements are matched by a lowercase name attribute and
                                // read from defaultValue. The targets are separate Username and
                                // Password elements with a Value attribute, and they must exist or
                                // the write throws.
                                XmlNode userNameSetting = LAN_Settings.SelectSingleNode("Setting[@name='Username']");
                                XmlNode passwordSetting = LAN_Settings.SelectSingleNode("Setting[@name='Password']");
                                if (userNameSetting != null && passwordSetting != null)
                                {
                                    string username = userNameSetting.Attributes["defaultValue"].Value;
                                    string password = passwordSetting.Attributes["defaultValue"].Value;
                                    string newUsername = GlobalHelperMethods.EncryptString(username);
                                    string newPassword = GlobalHelperMethods.EncryptString(password);
                                    LAN_Settings.SelectSingleNode("Username").Attributes["Value"].Value = newUsername;
                                    LAN_Settings.SelectSingleNode("Password").Attributes["Value"].Value = newPassword;
                                }
                            }
                        }
                    }
                }
                // Only XmlException is mapped to ErrorSavingDeviceFile. The path and the saved
                // flag are updated only after Save succeeds.
                Save(filename);
                DeviceFilenamePath = filename;
                IsSaved = true;
            }
            catch (XmlException)
            {
                throw new DalroriaException(Localization.Resources.ErrorSavingDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        /// <summary>
        /// Writes a copy to the given file without touching DeviceFilenamePath or IsSaved, so the
        /// working file and its unsaved state stay as they were. An XmlException becomes a
        /// warning-level CouldNotCreateProjectBackup.
        /// </summary>
        public void SaveBackup(string filename)
        {
            try
            {
                Save(filename);
            }
            catch (XmlException)
            {
                throw new DalroriaException(Localization.Resources.CouldNotCreateProjectBackup, DalroriaException.DalroriaExceptionType.Warning);
            }
        }

        /// <summary>
        /// Empties the document and marks it not loaded so a load method can run again. The file
        /// path and the saved flag keep their values until a load method changes them.
        /// </summary>
        public void New()
        {
            RemoveAll();
            isLoaded = false;
        }


        /// <summary>
        /// The public setter lets callers mark the document saved or unsaved directly. Within this
        /// class, saves, LoadExisting and XMLDataHolder_NodeEdit set it.
        /// </summary>
        public bool IsSaved
        {
            get
            {
                return this.isSaved;
            }
            set
            {
                this.isSaved = value;
            }
        }

        /// <summary>
        /// Only the load methods set it true, and New sets the field false; outside code can read
        /// it but not change it.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
            private set
            {
                this.isLoaded = value;
            }
        }
        #endregion

        #region Check functions

        /// <summary>
        /// Builds the element chain for a slash-separated path starting at Root and returns the
        /// last element. Each prefix is looked up in turn, and a missing segment is added by
        /// appending its empty element text to the current parent's InnerXml. For
        /// 'Root/Device/Description' with only Root/Device present, Device gains
        /// &lt;Description&gt;&lt;/Description&gt;, and that new element is returned.
        /// </summary>
        private XmlNode CreateMissingNode(string xPath)
        {
            try
            {
                string[] split = xPath.Split(new char[] { '/' });
                string cPath = "";
                XmlNode checkNode = null, scrNode = SelectSingleNode("Root");

                foreach (string s in split)
                {
                    cPath += s;

                    checkNode = SelectSingleNode(cPath);
                    if (checkNode == null)
                    {
                        // Assigning InnerXml reparses the parent's whole content, so its existing
                        // children are rebuilt as new node objects, and references to them taken
                        // before this call no longer point into the tree. The segment text is
                        // inserted as markup, so it must be a plain element name.
                        scrNode.InnerXml += "<" + s + "></" + s + ">";
                    }

                    // Re-selected after the append because the InnerXml assignment created a new
                    // node.
                    scrNode = SelectSingleNode(cPath);
                    cPath += "/";
                }

                return scrNode;
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        /// <summary>
        /// Same path-building walk as CreateMissingNode, then appends a new attribute with no value
        /// to the final element and returns it so the caller can set Value. Unlike
        /// CreateMissingNode, it has no try block, so errors reach the caller.
        /// </summary>
        private XmlAttribute CreateMissingAttribute(string xPath, string attributeName)
        {
            string[] split = xPath.Split(new char[] { '/' });
            string cPath = "";
            XmlNode checkNode = null, scrNode = SelectSingleNode("Root");

            foreach (string s in split)
            {
                cPath += s;

                checkNode = SelectSingleNode(cPath);
                if (checkNode == null)
                {
                    scrNode.InnerXml += "<" + s + "></" + s + ">";
                }

                scrNode = SelectSingleNode(cPath);
                cPath += "/";
            }

            // The attribute is appended without checking for an existing one of the same name;
            // callers reach here only after finding that attribute null.
            XmlAttribute attr = CreateAttribute(attributeName);
            scrNode.Attributes.Append(attr);
            return attr;
        }

        /// <summary>
        /// Adds a missing element with a default text value. With scr null, xpath is absolute from
        /// the document, and the parent path is selected or built with CreateMissingNode. With scr
        /// given, xpath is relative to scr, and a plain name is appended as a direct child. An
        /// element that already exists is never changed, so its text keeps its current value.
        /// </summary>
        private void CheckXMLNode(string xpath, string defaultvalue, XmlNode scr)
        {
            try
            {
                if (scr == null)
                {
                    if (SelectSingleNode(xpath) == null)
                    {
                        // A path without '/' gets a leading slash so the substring logic below
                        // finds a separator; cTmp is then 0, and the whole path is used as the
                        // parent path.
                        if (!xpath.Contains('/')) xpath = xpath.Insert(0, "/");
                        XmlElement elem = CreateElement(xpath.Substring(xpath.LastIndexOf('/') + 1));
                        elem.InnerText = defaultvalue;
                        int cTmp = xpath.LastIndexOf('/');
                        string cTmp2 = "";
                        // For 'Root/Device/ChangeCounter', the element name is ChangeCounter and
                        // the parent path is 'Root/Device', which is selected or built before
                        // appending.
                        if (cTmp != 0) cTmp2 = xpath.Substring(0, cTmp); else cTmp2 = xpath;
                        XmlNode tmpNode = SelectSingleNode(cTmp2);
                        if (tmpNode == null) tmpNode = CreateMissingNode(cTmp2);

                        tmpNode.AppendChild(elem);
                    }

                }
                else
                {
                    if (scr.SelectSingleNode(xpath) == null)
                    {
                        // A path beginning with '/' is split at its last slash, and the new
                        // element goes under the node found by the leading part; any other path is
                        // treated as a single child name of scr.
                        if (xpath.IndexOf("/") == 0)
                        {
                            XmlElement elem = CreateElement(xpath.Substring(xpath.LastIndexOf('/') + 1));
                            elem.InnerText = defaultvalue;
                            scr.SelectSingleNode(xpath.Substring(0, xpath.LastIndexOf('/'))).AppendChild(elem);
                        }
                        else
                        {
                            XmlElement elem = CreateElement(xpath);
                            elem.InnerText = defaultvalue;
                            scr.AppendChild(elem);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        /// <summary>
        /// Adds a missing attribute with a default value; an existing attribute keeps its value.
        /// With scr null, the element is created first if needed. With scr and xpath, the element
        /// must already exist below scr. With an empty xpath, the attribute goes on scr itself.
        /// </summary>
        private void CheckXMLAttribute(string xpath, string localname, string defaultvalue, XmlNode scr)
        {
            try
            {
                if (scr == null)
                {
                    // CheckXMLNode with an empty default creates the element so the attribute has
                    // somewhere to go.
                    if (SelectSingleNode(xpath) == null)
                        CheckXMLNode(xpath, "", null);
                    if (SelectSingleNode(xpath).Attributes[localname] == null)
                    {
                        XmlAttribute attr = CreateAttribute(localname);
                        attr.Value = defaultvalue;
                        scr = SelectSingleNode(xpath);
                        scr.Attributes.Append(attr);
                    }
                }
                else if (xpath != "")
                {
                    // If the element below scr is missing, the first test is true and the append
                    // then fails on null, which surfaces as ErrorInDeviceFile. CheckXMLIntegrity
                    // calls CheckXMLNode for the same name first, so the element exists.
                    if (scr.SelectSingleNode(xpath) == null || scr.SelectSingleNode(xpath).Attributes[localname] == null)
                    {
                        XmlAttribute attr = CreateAttribute(localname);
                        attr.Value = defaultvalue;
                        scr.SelectSingleNode(xpath).Attributes.Append(attr);
                    }
                }
                else
                {
                    if (scr.Attributes[localname] == null)
                    {
                        XmlAttribute attr = CreateAttribute(localname);
                        attr.Value = defaultvalue;
                        scr.Attributes.Append(attr);
                    }
                }
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        /// <summary>
        /// Brings a loaded device file up to the minimum shape the rest of this class expects. It
        /// adds required Root/Device attributes, header and footer elements for RS232 and LAN, IR
        /// and LAN settings, UseHeaderFooter on every sequence and reply, and a full set of
        /// settings under each volume command. Existing values are kept, and only missing parts get
        /// defaults. It also sets PanelMinSW to '1.70' whatever it held before.
        /// </summary>
        public void CheckXMLIntegrity()
        {
            try
            {
                // ChangeCounter is created from the current tick count only when missing, so an
                // existing counter is not changed.
                CheckXMLNode("Root/Device/ChangeCounter", DateTime.Now.Ticks.ToString(), null);

                //// add Device.PanelMinSW = 1.7
                CheckXMLAttribute("Root/Device", "PanelMinSW", "1.70", null);
                // A missing Version attribute starts at '1', the same value DeviceVersionRevision
                // falls back to.
                CheckXMLAttribute("Root/Device", "Version", "1", null);
                CheckXMLAttribute("Root/Device", "UserApproved", "False", null);

                CheckXMLNode("Root/Device/Connections/RS232/Settings/Header", "", null);
                CheckXMLNode("Root/Device/Connections/RS232/Settings/Footer", "", null);

                CheckXMLNode("Root/Device/Connections/LAN/Settings/Header", "", null);
                CheckXMLNode("Root/Device/Connections/LAN/Settings/Footer", "", null);

                // IRToggleLearning must exist for the IRToggleLearning property; the
                // Connections/IR/Settings chain is created along the way if absent.
                CheckXMLAttribute("Root/Device/Connections/IR/Settings/IRToggleLearning", "Value", "False", null);


                //// if Command/CountType != null THEN Command/CountType.Value = String
                //// if Command/ByteOrder != null THEN Command/ByteOrder.Value == LSB
                //// CheckSum --> if not exists -> create missing
                foreach (XmlNode inode in this.SelectNodes("Root/Device/Connections//Sequences/Group/Sequence"))
                {
                    // An empty xpath with a node puts the attribute on the node itself, so every
                    // Sequence and every Reply under any connection gets UseHeaderFooter 'True'
                    // when it has none.
                    CheckXMLAttribute("", "UseHeaderFooter", "True", inode);
                }

                // Add Reply/UseHeaderFooter
                foreach (XmlNode inode in this.SelectNodes("Root/Device/Connections//Sequences/Group/Sequence/Reply"))
                {
                    CheckXMLAttribute("", "UseHeaderFooter", "True", inode);
                }


                // Overwrites the PanelMinSW value checked above, so every file leaves this method
                // reporting device version 1.70.
                DeviceVersion = "1.70";

                // Applies to the Command elements of Volume sequences in any Control group, across
                // all connections.
                foreach (XmlNode inode in this.SelectNodes("//Group[@Caption = 'Control']/Sequence[@SequenceType='Volume']/Command"))
                {
                    CheckXMLNode("CountType", "", inode);
                    // Each attribute call follows a CheckXMLNode call for the same element name,
                    // which guarantees the relative element exists when the attribute is added.
                    CheckXMLAttribute("CountType", "Value", "String", inode);
                    CheckXMLNode("ByteOrder", "", inode);
                    CheckXMLAttribute("ByteOrder", "Value", "LSB", inode);
                    // CheckSum must be created before the lines below, because they pass
                    // inode['CheckSum'] as scr. If it were null, CheckXMLNode would switch to the
                    // document-level branch and treat names like 'Type' as absolute paths.
                    CheckXMLNode("CheckSum", "", inode);
                    CheckXMLNode("Type", "_", inode["CheckSum"]);
                    CheckXMLNode("FromByte", "0", inode["CheckSum"]);
                    CheckXMLNode("ToByte", "0", inode["CheckSum"]);
                    CheckXMLNode("TargetByte", "0", inode["CheckSum"]);
                    CheckXMLNode("CRCPoly", "0", inode["CheckSum"]);
                    CheckXMLNode("CRCIntVal", "0", inode["CheckSum"]);
                    CheckXMLNode("CRCFinalXorVal", "0", inode["CheckSum"]);
                    CheckXMLNode("CRCRevDataByte", "0", inode["CheckSum"]);
                    CheckXMLNode("CRCRevFinalCRC", "0", inode["CheckSum"]);
                    CheckXMLNode("CRCBitNumber", "0", inode["CheckSum"]);
                    // Missing checksum attributes default to 'None' for Name, Caption and Value,
                    // next to children that default to '_' for Type and '0' for every numeric
                    // field.
                    CheckXMLAttribute("CheckSum", "Name", "None", inode);
                    CheckXMLAttribute("CheckSum", "Caption", "None", inode);
                    CheckXMLAttribute("CheckSum", "Value", "None", inode);
                    CheckXMLNode("CountFormat", "", inode);
                    CheckXMLAttribute("CountFormat", "Value", "Decimal", inode);
                }

                // Only a LAN Miscellaneous group with Selectable='True' matches; removing the
                // attribute there leaves every other group unchanged.
                XmlNode misc = SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption = 'Miscellaneous' and @Selectable = 'True']");
                if (misc != null)
                    misc.Attributes.Remove(misc.Attributes["Selectable"]);

                // ProjectMenu is added to the RS232 Miscellaneous group itself, because the xpath
                // is empty and the group is passed as scr.
                CheckXMLAttribute("", "ProjectMenu", "True", SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption = 'Miscellaneous']"));

                // Ensures the IR Settings and IRLearningMode elements exist before the Value
                // attribute gets the default 'Normal'.
                CheckXMLNode("Root/Device/Connections/IR/Settings", "", null);
                CheckXMLNode("Root/Device/Connections/IR/Settings/IRLearningMode", "", null);
                CheckXMLAttribute("Root/Device/Connections/IR/Settings/IRLearningMode", "Value", "Normal", null);

                CheckXMLNode("Root/Device/Connections/LAN/Settings", "", null);
                CheckXMLNode("Root/Device/Connections/LAN/Settings/PortNumber", "", null);
                // LAN PortNumber defaults to Value '1' when missing; an existing port number is
                // not touched.
                CheckXMLAttribute("Root/Device/Connections/LAN/Settings/PortNumber", "Value", "1", null);
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        /// <summary>
        /// Three-way reading of the IRToggleLearning Value attribute: exact 'True', exact 'False',
        /// or Unknown for anything else, including a missing attribute.
        /// </summary>
        public enum IRToggleLearningStates { True, False, Unknown };

        public IRToggleLearningStates IRToggleLearning
        {
            get
            {
                try
                {
                    XmlNode SelectedNode = this.SelectSingleNode("Root/Device/Connections/IR/Settings/IRToggleLearning").Attributes["Value"];
                    if (SelectedNode != null)
                    {
                        // The comparison is case-sensitive, so 'true' in lower case reads as
                        // Unknown.
                        if (SelectedNode.Value == "True") return IRToggleLearningStates.True;
                        else
                            if (SelectedNode.Value == "False") return IRToggleLearningStates.False;
                        else
                            return IRToggleLearningStates.Unknown;
                    }
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                // Reached only when the element exists without a Value attribute.
                return IRToggleLearningStates.Unknown;
            }
            set
            {
                try
                {
                    XmlNode SelectedNode = this.SelectSingleNode("Root/Device/Connections/IR/Settings/IRToggleLearning").Attributes["Value"];
                    if (SelectedNode == null)
                    {
                        // Used only when the element exists without a Value attribute. The setter
                        // writes the enum name, so Unknown is stored as the text 'Unknown', which
                        // reads back as Unknown.
                        XmlAttribute attr = CreateMissingAttribute("Root/Device/Connections/IR/Settings/IRToggleLearning", "Value");
                        attr.Value = value.ToString();
                    }
                    else
                    {
                        SelectedNode.Value = value.ToString();
                    }
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// The numeric values follow the order of the connection elements. ToString() of a member,
        /// such as 'RS232', goes directly into XPath strings, so renaming a member changes which
        /// element is found.
        /// </summary>
        public enum ConnectionType { IR = 0, RS232 = 1, LAN = 2 };

        /// <summary>
        /// Returns the header text for RS232 or LAN; IR has no header lookup here, so IR and any
        /// missing element give an empty string.
        /// </summary>
        public string DeviceHeader(ConnectionType type)
        {
            XmlNode headerNode = null;

            if (type == ConnectionType.RS232)
                headerNode = SelectSingleNode("Root/Device/Connections/RS232/Settings/Header");
            else if (type == ConnectionType.LAN)
                headerNode = SelectSingleNode("Root/Device/Connections/LAN/Settings/Header");

            if (headerNode != null)
                return headerNode.InnerText;
            else
                return string.Empty;
        }

        /// <summary>
        /// Same lookup as DeviceHeader, for the Footer element; IR always gives an empty string.
        /// </summary>
        public string DeviceFooter(ConnectionType type)
        {
            XmlNode headerNode = null;

            if (type == ConnectionType.RS232)
                headerNode = SelectSingleNode("Root/Device/Connections/RS232/Settings/Footer");
            else if (type == ConnectionType.LAN)
                headerNode = SelectSingleNode("Root/Device/Connections/LAN/Settings/Footer");

            if (headerNode != null)
                return headerNode.InnerText;
            else
                return string.Empty;
        }


        #endregion

        #region PROPERTIES

        #region Device
        /// <summary>
        /// Device firmware version, stored in the PanelMinSW attribute of Root/Device. Reading
        /// gives '1.00' when the attribute is missing, and writing creates the attribute when
        /// needed. SetDeviceVersion and the tree methods parse the value with new Version(...), so
        /// it must stay in major.minor form.
        /// </summary>
        public string DeviceVersion
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["PanelMinSW"];
                    if (node != null) return node.Value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                // '1.00' sorts below every entry in versionList, so an upgrade from a file without
                // PanelMinSW runs the whole chain, starting at 1.70.
                return "1.00";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["PanelMinSW"];
                    if (node == null) CreateMissingAttribute("Root/Device", "PanelMinSW").Value = value; else node.Value = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Revision number of the device definition, kept in the Version attribute. Reading and
        /// writing both turn '0' into '1', and a missing attribute reads as '1'.
        /// </summary>
        public string DeviceVersionRevision
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["Version"];
                    if (node != null)
                    {
                        if (node.Value == "0") return "1"; // failsafe for existing devices that don't have proper revision numbers...
                        else return node.Value;
                    }
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }


                return "1";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["Version"];
                    // The same '0' to '1' rule applies on write, so storing '0' actually stores
                    // '1'.
                    if (node == null) CreateMissingAttribute("Root/Device", "Version").Value = value == "0" ? "1" : value; else node.Value = value == "0" ? "1" : value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }

        }

        /// <summary>
        /// Caption attribute of Root/Device; it reads as an empty string when absent and is created
        /// on first write.
        /// </summary>
        public string DeviceCaption
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["Caption"];
                    if (node != null) return node.Value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["Caption"];
                    if (node == null) CreateMissingAttribute("Root/Device", "Caption").Value = value; else node.Value = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Plain backing property with no validation; an empty string means no file, which SaveFile
        /// and DeviceFilename both check.
        /// </summary>
        public string DeviceFilenamePath
        {
            get
            {
                return filenamePath;
            }
            set
            {
                filenamePath = value;
            }
        }

        /// <summary>
        /// File name part of DeviceFilenamePath, or an empty string when there is no path. An
        /// ArgumentException from Path.GetFileName becomes the InvalidFilename warning.
        /// </summary>
        public string DeviceFilename
        {
            get
            {
                try
                {
                    if (filenamePath != "")
                        return System.IO.Path.GetFileName(filenamePath);
                    else
                        return "";
                }
                catch (ArgumentException)
                {
                    throw new DalroriaException(Localization.Resources.InvalidFilename, DalroriaException.DalroriaExceptionType.Warning);
                }
            }
        }

        /// <summary>
        /// Last change time, kept in the LastChange attribute. Reading parses with the da-DK
        /// culture. Writing uses the fixed pattern 'dd-MM-yyyy HH:mm:ss', with day, month and
        /// four-digit year separated by dashes and a 24-hour time, which that culture parses back
        /// to the same value. A missing or empty attribute reads as DateTime.MinValue.
        /// </summary>
        public DateTime DeviceLastChangeDate
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["LastChange"];
                    if (node != null && node.Value != "")
                    {
                        string s = node.Value;
                        return System.DateTime.Parse(s, new CultureInfo("da-DK"));
                    }

                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return DateTime.MinValue;
            }
            set
            {
                try
                {
                    // LastChange is one of the names that XMLDataHolder_NodeEdit leaves out of
                    // change tracking.
                    GlobalHelperMethods.GetOrCreateXmlAttribute(this["Root"]["Device"], "LastChange", "").Value = value.ToString("dd-MM-yyyy HH:mm:ss");
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Certification time, kept in the Certified attribute, read and written with the same
        /// da-DK parsing and 'dd-MM-yyyy HH:mm:ss' pattern as DeviceLastChangeDate. The certify
        /// method near the top of the class writes it by copying the LastChange text directly.
        /// </summary>
        public DateTime DeviceCertifiedDate
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["Certified"];
                    if (node != null && node.Value != "")
                    {
                        string s = node.Value;
                        return System.DateTime.Parse(s, new CultureInfo("da-DK"));
                    }

                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return DateTime.MinValue;
            }
            set
            {
                try
                {
                    GlobalHelperMethods.GetOrCreateXmlAttribute(this["Root"]["Device"], "Certified", "").Value = value.ToString("dd-MM-yyyy HH:mm:ss");
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Plugin flag, kept in the Plugin attribute. Any value equal to 'true' ignoring case reads
        /// as true, and an absent or empty attribute reads as false. Writes store bool.ToString(),
        /// that is 'True' or 'False'.
        /// </summary>
        public bool DeviceIsPlugin
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["Plugin"];
                    if (node != null && node.Value != "")
                    {
                        return node.Value.ToLower().Equals("true");
                    }

                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return false;
            }
            set
            {
                try
                {
                    GlobalHelperMethods.GetOrCreateXmlAttribute(this["Root"]["Device"], "Plugin", "").Value = value.ToString();
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Upload time, kept in UploadTime, with the same culture and write pattern as the other
        /// dates. There is no empty-value test here, so an empty attribute fails to parse and is
        /// reported as ErrorInDeviceFile; only a missing attribute gives DateTime.MinValue.
        /// </summary>
        public DateTime DeviceUploadDate
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device").Attributes["UploadTime"];
                    if (node != null)
                    {
                        string s = node.Value;
                        return System.DateTime.Parse(s, new CultureInfo("da-DK"));
                    }
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return DateTime.MinValue;
            }
            set
            {
                try
                {
                    GlobalHelperMethods.GetOrCreateXmlAttribute(this["Root"]["Device"], "UploadTime", "").Value = value.ToString("dd-MM-yyyy HH:mm:ss");
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }


        /// <summary>
        /// Inner text of Root/Device/Description, empty when the element is missing; writing builds
        /// the element chain with CreateMissingNode first.
        /// </summary>
        public string DeviceDescription
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Description");
                    if (node != null) return node.InnerText;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Description");
                    if (node == null)
                    {
                        // CreateMissingNode rebuilds the existing children of the parent it
                        // extends, so the returned node, not an earlier reference, is the one to
                        // write to.
                        node = CreateMissingNode("Root/Device/Description");
                    }
                    node.InnerText = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Inner text of Root/Device/ModelNumbers, with the same read default and create-on-write
        /// behaviour as DeviceDescription. ConvertVersion2_40 adds the element when upgrading and
        /// removes it when downgrading.
        /// </summary>
        public string ModelNumbers
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/ModelNumbers");
                    if (node != null) return node.InnerText;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/ModelNumbers");
                    if (node == null)
                    {
                        node = CreateMissingNode("Root/Device/ModelNumbers");
                    }
                    node.InnerText = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Device image, kept as Base64 PNG text in Root/Device/Image. The getter returns null for
        /// a missing, empty or undecodable value, and setting null stores an empty string.
        /// </summary>
        public Image DeviceImage
        {
            get
            {
                return GetImageFromXPath("Root/Device/Image");
            }
            set
            {
                SetImageInXPath("Root/Device/Image", value);
            }
        }
        #endregion

        #region Type
        /// <summary>
        /// Name attribute of Root/Device/Type. The Type element must already exist, since only the
        /// attribute is created on demand.
        /// </summary>
        public string DeviceTypeName
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Type").Attributes["Name"];
                    if (node != null) return node.Value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Type").Attributes["Name"];
                    if (node == null) CreateMissingAttribute("Root/Device/Type", "Name").Value = value; else node.Value = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// GUID attribute of Root/Device/Type, with the same empty-string read default and the same
        /// requirement that Type exists.
        /// </summary>
        public string DeviceTypeGUID
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Type").Attributes["GUID"];
                    if (node != null) return node.Value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Type").Attributes["GUID"];
                    if (node == null) CreateMissingAttribute("Root/Device/Type", "GUID").Value = value; else node.Value = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Type image in Root/Device/Type/Image, handled by the same Base64 helpers as DeviceImage.
        /// </summary>
        public Image DeviceTypeImage
        {
            get
            {
                return GetImageFromXPath("Root/Device/Type/Image");
            }
            set
            {
                SetImageInXPath("Root/Device/Type/Image", value);
            }
        }
        #endregion

        #region Manufacturer
        /// <summary>
        /// Name attribute of Root/Device/Manufacturer; it reads empty when the attribute is absent,
        /// and both accessors throw ErrorInDeviceFile when Manufacturer itself is missing.
        /// </summary>
        public string DeviceManufacturerName
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Manufacturer").Attributes["Name"];
                    if (node != null) return node.Value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Manufacturer").Attributes["Name"];
                    if (node == null) CreateMissingAttribute("Root/Device/Manufacturer", "Name").Value = value; else node.Value = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// GUID attribute of Root/Device/Manufacturer, following the same rules as
        /// DeviceManufacturerName.
        /// </summary>
        public string DeviceManufacturerGUID
        {
            get
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Manufacturer").Attributes["GUID"];
                    if (node != null) return node.Value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
                return "";
            }
            set
            {
                try
                {
                    XmlNode node = this.SelectSingleNode("Root/Device/Manufacturer").Attributes["GUID"];
                    if (node == null) CreateMissingAttribute("Root/Device/Manufacturer", "GUID").Value = value; else node.Value = value;
                }
                catch (Exception)
                {
                    throw new DalroriaException(Localization.Resources.ErrorInDeviceFile, DalroriaException.DalroriaExceptionType.Error);
                }
            }
        }

        /// <summary>
        /// Manufacturer image, stored like DeviceImage in Root/Device/Manufacturer/Image.
        /// </summary>
        public Image DeviceManufacturerImage
        {
            get
            {
                return GetImageFromXPath("Root/Device/Manufacturer/Image");
            }
            set
            {
                SetImageInXPath("Root/Device/Manufacturer/Image", value);
            }
        }
        #endregion

        #region Connection diagram
        /// <summary>
        /// Connection diagram image, stored as Base64 PNG text directly in the ConnectionDiagram
        /// element.
        /// </summary>
        public Image DeviceConnectionDiagram
        {
            get
            {
                return GetImageFromXPath("Root/Device/ConnectionDiagram");
            }
            set
            {
                SetImageInXPath("Root/Device/ConnectionDiagram", value);
            }
        }
       
        #endregion

        #region RS232

        
        public Int32 DeviceRS232BaudRate
        {
            get
            {
                try
                {
                    string baud = this.SelectSingleNode("Root/Device/Connections/RS232/Settings/BaudRate").Attributes["Value"].Value;

                    Int32 numBaud = 0;
                    switch (baud)
                    {
                        case "11": numBaud = 1200; break;
                        case "1": numBaud = 2400; break;
                        case "2": numBaud = 4800; break;
                        case "3": numBaud = 9600; break;
                        case "4": numBaud = 14400; break;
                        case "5": numBaud = 19200; break;
                        case "6": numBaud = 28800; break;
                        case "7": numBaud = 38400; break;
                        case "8": numBaud = 57600; break;
                        case "9": numBaud = 76800; break;
                        case "10": numBaud = 115200; break;
                    }

                    // Codes outside the table leave numBaud at 0.
                    return numBaud;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    string newBaud = "";

                    // A rate outside the table leaves newBaud empty, and that empty string is
                    // written, which later reads back as 0.
                    switch (value)
                    {
                        case 1200: newBaud = "11"; break;
                        case 2400: newBaud = "1"; break;
                        case 4800: newBaud = "2"; break;
                        case 9600: newBaud = "3"; break;
                        case 14400: newBaud = "4"; break;
                        case 19200: newBaud = "5"; break;
                        case 28800: newBaud = "6"; break;
                        case 38400: newBaud = "7"; break;
                        case 57600: newBaud = "8"; break;
                        case 76800: newBaud = "9"; break;
                        case 115200: newBaud = "10"; break;
                    }

                    // A missing BaudRate element throws here, and the empty catch below discards
                    // the exception, so the setter then has no effect.
                    this.SelectSingleNode("Root/Device/Connections/RS232/Settings/BaudRate").Attributes["Value"].Value = newBaud;
                    return;
                }
                catch (Exception)
                {
                }
            }
        }

        public Settings.SerialPort.eDataBits DeviceRS232Databits
        {
            get
            {
                string databit = this.SelectSingleNode("Root/Device/Connections/RS232/Settings/DataBit").Attributes["Value"].Value;
                if (databit == "1") return Settings.SerialPort.eDataBits.Nine;
                else if (databit == "2") return Settings.SerialPort.eDataBits.Seven;
                else return Settings.SerialPort.eDataBits.Eight;
            }
            set
            {
                string newDatabit = "";
                if (value == Settings.SerialPort.eDataBits.Nine) newDatabit = "1";
                else if (value == Settings.SerialPort.eDataBits.Seven) newDatabit = "2";
                else newDatabit = "0";
                this.SelectSingleNode("Root/Device/Connections/RS232/Settings/DataBit").Attributes["Value"].Value = newDatabit;
            }
        }

        public Parity DeviceRS232Parity
        {
            get
            {
                string parity = this.SelectSingleNode("Root/Device/Connections/RS232/Settings/Parity").Attributes["Value"].Value;
                if (parity == "16") return Parity.Odd;
                else if (parity == "32") return Parity.Even;
                else return Parity.None;
            }
            set
            {
                string newParity = "";
                if (value == Parity.Odd) newParity = "16";
                else if (value == Parity.Even) newParity = "32";
                else newParity = "0";
                this.SelectSingleNode("Root/Device/Connections/RS232/Settings/Parity").Attributes["Value"].Value = newParity;
            }
        }

        public StopBits DeviceRS232Stopbits
        {
            get
            {
                string stopbits = this.SelectSingleNode("Root/Device/Connections/RS232/Settings/StopBit").Attributes["Value"].Value;
                if (stopbits == "4") return StopBits.Two;
                else return StopBits.One;
            }
            set
            {
                string newStopbits = "";
                if (value == StopBits.Two) newStopbits = "4";
                else newStopbits = "0";
                this.SelectSingleNode("Root/Device/Connections/RS232/Settings/StopBit").Attributes["Value"].Value = newStopbits;
            }
        }

        #endregion

        #endregion

        #region PictureHandling
        /// <summary>
        /// Selects the node and decodes its text; any failure, including an invalid XPath, gives
        /// null rather than an exception.
        /// </summary>
        public Image GetImageFromXPath(string xPath)
        {
            try
            {
                XmlNode node = this.SelectSingleNode(xPath);
                return GetImageFromNode(node);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Stores an image as Base64 PNG text at the path, creating the element chain when needed.
        /// A null image writes an empty string, which GetImageFromNode reads as null. All
        /// exceptions are swallowed, so a failed store leaves the previous value in place without
        /// any error.
        /// </summary>
        public void SetImageInXPath(string xPath, Image img)
        {
            try
            {
                string stringImg = "";
                if (img != null) stringImg = methods.ConvertImageToBase64(img, System.Drawing.Imaging.ImageFormat.Png);

                XmlNode node = this.SelectSingleNode(xPath);
                if (node == null)
                {
                    node = CreateMissingNode(xPath);
                }

                node.InnerText = stringImg;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Decodes a node's inner text with methods.ConvertBase64ToImage; a null node, empty text
        /// and a decoding exception all return null.
        /// </summary>
        public Image GetImageFromNode(XmlNode node)
        {
            try
            {
                if (node != null)
                {
                    string strImg = node.InnerText;
                    if (strImg != "")
                        return methods.ConvertBase64ToImage(strImg);
                    else
                        return null;
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// Like SetImageInXPath, but for a node already in hand; a null node is ignored, and errors
        /// are swallowed.
        /// </summary>
        public void SetImageInNode(XmlNode node, Image img)
        {
            try
            {
                if (node != null)
                {
                    string stringImg = methods.ConvertImageToBase64(img, System.Drawing.Imaging.ImageFormat.Png);
                    node.InnerText = stringImg;
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region Version Control

        // if just trying to change version they call CONVERT with the boolean *forward* set to true
        // for older PanelSW, set *convertingForward* to false

        // Upgrading forward from 1.70 is no problem at all


        public static void ConvertVersion1_70()
        {
            // Nothing is converted at this step in either direction; only the trace line is
            // written.
            Debug.WriteLine("Convert Version 1.70...");           
        }

        /// <summary>
        /// SetDeviceVersion sets these shared fields before it runs the steps; each step reads
        /// convertingForward to choose between its upgrade and downgrade branch.
        /// </summary>
        static bool convertingForward = true;
        static Version convertFromVersion = null;
        static Version convertToVersion = null;

        /// <summary>
        /// Upgrading needs no change. Downgrading below 1.90 deletes every Volume sequence in the
        /// RS232 and LAN Control groups whose Type Value is InDecrement, except those captioned
        /// 'Volume'. It records one warning that carries both counts.
        /// </summary>
        public static void ConvertVersion1_90()
        {
            Debug.WriteLine("Convert Version 1.90...");
            if (convertingForward)
            {
                //fine, no need for conversion...
            }
            else
            {
                // Incriment was singled out from this version, so remove them now...

                // remove all incriments
                XmlNodeList RS232Sequences = Instance.SelectNodes("Root/Device/Connections/RS232/Sequences/Group[@Caption='Control']/Sequence[@SequenceType='Volume']");
                short removed232 = 0;
                foreach (XmlNode node in RS232Sequences)
                {
                    // A sequence captioned exactly 'Volume' is always kept, whatever its type.
                    if (node.Attributes["Caption"].Value == "Volume")
                        continue; //don't remove...
                    else if (node["Type"] != null)
                        if (node["Type"].Attributes["Value"].Value == "InDecrement")
                        {
                            node.ParentNode.RemoveChild(node);
                            removed232++;
                        }
                }

                XmlNodeList LanSequences = Instance.SelectNodes("Root/Device/Connections/LAN/Sequences/Group[@Caption='Control']/Sequence[@SequenceType='Volume']");
                short removedLan = 0;
                foreach (XmlNode node in LanSequences)
                {
                    if (node.Attributes["Caption"].Value == "Volume")
                        continue; //don't remove...
                    else if (node["Type"] != null)
                        if (node["Type"].Attributes["Value"].Value == "InDecrement")
                        {
                            node.ParentNode.RemoveChild(node);
                            removedLan++;
                        }
                }

                // Warn that all incriments have been deleted - ONLY 1 warning...
                string s = "";

                // Builds one sentence from the per-connection counts. For 2 RS232 and 1 LAN
                // removals, it is the RS232 message, then the localized 'and' in lower case, then
                // the LAN message.
                if (removed232 > 0)
                    s += String.Format(Localization.Resources.IncDecRS232Removed, removed232);
                if (removedLan > 0)
                {
                    if (removed232 > 0) s += " " + Localization.Resources.And.ToLower() + " ";
                    s += String.Format(Localization.Resources.IncDecLANRemoved, removedLan);
                }

                // add warning to list if there were remved sequences
                if (s.Length > 0)
                    warnings.Add(s);
            }
        }

        /// <summary>
        /// Upgrading to 2.00 adds ByteDelay, with a lower-case 'value' attribute defaulting to '0',
        /// to RS232 and LAN Settings. It also adds a Protocol element with Value 'TCP' to LAN
        /// Settings. Downgrading removes those elements, the LAN Protocol element, and the
        /// per-sequence CustomByteDelay and UseCustomByteDelay attributes.
        /// </summary>
        public static void ConvertVersion2_00()
        {
            Debug.WriteLine("Convert Version 2.00...");
            if (convertingForward)
            {
                // add the ByteDelay settings to RS232 and LAN
                XmlNode RS232Settings = instance.SelectSingleNode("Root/Device/Connections/RS232/Settings");
                XmlNode temp = GlobalHelperMethods.GetOrCreateXmlNode(RS232Settings, "ByteDelay");
                GlobalHelperMethods.GetOrCreateXmlAttribute(temp, "value", "0");

                RS232Settings = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                temp = GlobalHelperMethods.GetOrCreateXmlNode(RS232Settings, "ByteDelay");
                GlobalHelperMethods.GetOrCreateXmlAttribute(temp, "value", "0");

                // The LAN Settings node is selected again into the same variable before Protocol
                // is added; despite the variable name, this node is the LAN one.
                RS232Settings = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                XmlNode temp1 = GlobalHelperMethods.GetOrCreateXmlNode(RS232Settings, "Protocol");
                GlobalHelperMethods.GetOrCreateXmlAttribute(temp1, "Value", "TCP");
            }
            else
            {
                // remove all ByteDelay sequences
                warnings.Add(Localization.Resources.ByteDelaySettingsRemoved);

                // The warning just added is recorded whether or not any ByteDelay data exists.
                XmlNode temp = instance.SelectSingleNode("Root/Device/Connections/RS232/Settings");
                if (temp["ByteDelay"] != null) temp.RemoveChild(temp["ByteDelay"]);

                temp = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                if (temp["ByteDelay"] != null) temp.RemoveChild(temp["ByteDelay"]);


                // Connections//Sequences reaches the sequence groups of every connection, IR
                // included.
                XmlNodeList allSequences = instance.SelectNodes("Root/Device/Connections//Sequences/Group/Sequence");
                XmlAttribute attr = null;
                foreach (XmlNode node in allSequences)
                {
                    if ((attr = node.Attributes["CustomByteDelay"]) != null)
                    {
                        node.Attributes.Remove(attr);
                    }
                    if ((attr = node.Attributes["UseCustomByteDelay"]) != null)
                    {
                        node.Attributes.Remove(attr);
                    }
                }

                // remove the Protocol setting from LAN
                XmlNode LANProptocol = Instance.SelectSingleNode("Root/Device/Connections/LAN/Settings/Protocol");
                // A UDP protocol gets an extra LANDefaultTCP warning because the element is
                // removed entirely; any other value is removed without a message.
                if (LANProptocol != null)
                {
                    if (LANProptocol.Attributes["Value"].Value == "UDP") warnings.Add(Localization.Resources.LANDefaultTCP);
                    LANProptocol.ParentNode.RemoveChild(LANProptocol);
                }

            }
        }

        /// <summary>
        /// Upgrading to 2.10 adds 'Filter status' and 'Lamp status' request sequences, each with
        /// one Reply, to every Request group, unless RS232 already has a Filter status sequence.
        /// Downgrading removes every sequence with either caption from all Request groups and adds
        /// one warning.
        /// </summary>
        public static void ConvertVersion2_10()
        {
            Debug.WriteLine("Convert Version 2.10...");

            if (convertingForward)
            {
                // simply add the 2 request sequences...
                XmlNode filterNode = Instance.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Request']/Sequence[@Caption='Filter status']");
                // The RS232 Request group alone decides whether the additions run. When it already
                // holds Filter status, no connection gets new sequences. When it does not, every
                // connection's Request group gets both, including one that already had them.
                if (filterNode == null)
                {
                    XmlNodeList requestGroupList = instance.SelectNodes("Root/Device/Connections//Sequences/Group[@Caption='Request']");

                    foreach (XmlNode reqGroup in requestGroupList)
                    {
                        #region Filter status sequence

                        // CreateNode on the group's owner document gives an element that can be
                        // appended to the group directly, without ImportNode.
                        XmlNode seq = reqGroup.OwnerDocument.CreateNode(XmlNodeType.Element, "Sequence", null);
                        XmlNode filter = reqGroup.AppendChild(seq);

                        GlobalHelperMethods.GetOrCreateXmlAttribute(filter, "Name", "").Value = Guid.NewGuid().ToString();
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filter, "Caption", "").Value = "Filter status";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filter, "DeviceMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filter, "ProjectMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filter, "Selectable", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filter, "SequenceType", "").Value = "Request";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filter, "UseHeaderFooter", "").Value = "True";
                        // Request sequences keep their command in Data1 directly under the
                        // Sequence and start with an Interval Value of '0'; the reply's own data
                        // sits under Command/Data1.
                        GlobalHelperMethods.GetOrCreateXmlNode(filter, "Image");
                        GlobalHelperMethods.GetOrCreateXmlNode(filter, "Data1");
                        XmlNode inter = GlobalHelperMethods.GetOrCreateXmlNode(filter, "Interval");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(inter, "Value", "").Value = "0";

                        // The Reply goes inside the sequence. Its Command carries the reply
                        // settings that ConvertVersion2_20 later reads for Filter and Lamp status:
                        // ValueType, ValueFormat, ThousandSeparator, the two time formats,
                        // ByteOrder and NumberOfBytes.
                        seq = reqGroup.OwnerDocument.CreateNode(XmlNodeType.Element, "Reply", null);
                        XmlNode filterReply = filter.AppendChild(seq);

                        GlobalHelperMethods.GetOrCreateXmlAttribute(filterReply, "Name", "").Value = Guid.NewGuid().ToString();
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filterReply, "Caption", "").Value = "Reply";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filterReply, "DeviceMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filterReply, "ProjectMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filterReply, "Selectable", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filterReply, "SequenceType", "").Value = "Reply";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(filterReply, "UseHeaderFooter", "").Value = "True";

                        GlobalHelperMethods.GetOrCreateXmlNode(filterReply, "Image");
                        XmlNode filterCommand = GlobalHelperMethods.GetOrCreateXmlNode(filterReply, "Command");
                        GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "Data1");

                        // SeekOffset starts at '0', and every other reply setting starts empty.
                        XmlNode ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "SeekOffset");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "0";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ValueType");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ValueFormat");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ThousandSeparator");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "TimeFormatString");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "MaxBytes");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "TimeFormatBinary");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ByteOrder");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "NumberOfBytes");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";

                        #endregion

                        #region Lamp status sequence

                        // Lamp status is built the same way as Filter status, with new GUIDs of
                        // its own for the sequence and its reply.
                        seq = reqGroup.OwnerDocument.CreateNode(XmlNodeType.Element, "Sequence", null);
                        XmlNode lamp = reqGroup.AppendChild(seq);

                        GlobalHelperMethods.GetOrCreateXmlAttribute(lamp, "Name", "").Value = Guid.NewGuid().ToString();
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lamp, "Caption", "").Value = "Lamp status";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lamp, "DeviceMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lamp, "ProjectMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lamp, "Selectable", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lamp, "SequenceType", "").Value = "Request";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lamp, "UseHeaderFooter", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlNode(lamp, "Image");
                        GlobalHelperMethods.GetOrCreateXmlNode(lamp, "Data1");
                        inter = GlobalHelperMethods.GetOrCreateXmlNode(lamp, "Interval");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(inter, "Value", "").Value = "0";

                        seq = reqGroup.OwnerDocument.CreateNode(XmlNodeType.Element, "Reply", null);
                        XmlNode lampReply = lamp.AppendChild(seq);

                        GlobalHelperMethods.GetOrCreateXmlAttribute(lampReply, "Name", "").Value = Guid.NewGuid().ToString();
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lampReply, "Caption", "").Value = "Reply";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lampReply, "DeviceMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lampReply, "ProjectMenu", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lampReply, "Selectable", "").Value = "True";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lampReply, "SequenceType", "").Value = "Reply";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(lampReply, "UseHeaderFooter", "").Value = "True";

                        GlobalHelperMethods.GetOrCreateXmlNode(lampReply, "Image");
                        filterCommand = GlobalHelperMethods.GetOrCreateXmlNode(lampReply, "Command");
                        GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "Data1");

                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "SeekOffset");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "0";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ValueType");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ValueFormat");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ThousandSeparator");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "TimeFormatString");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "MaxBytes");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "TimeFormatBinary");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "ByteOrder");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";
                        ctrlNode = GlobalHelperMethods.GetOrCreateXmlNode(filterCommand, "NumberOfBytes");
                        GlobalHelperMethods.GetOrCreateXmlAttribute(ctrlNode, "Value", "").Value = "";

                        #endregion
                    }
                }
            }
            else
            {
                // 2.1 has added feature fotr filter/lamp feedback - so remove these sequences...
                XmlNodeList filterLampSeqeunces = instance.SelectNodes("Root/Device/Connections//Sequences/Group[@Caption='Request']/Sequence[@Caption='Filter status' or @Caption='Lamp status']");
                // The warning is added once when at least one sequence is found, not once per
                // removed sequence.
                if (filterLampSeqeunces.Count > 0)
                {
                    warnings.Add(Localization.Resources.FilterAndLampRemoved); // ONLY 1 WARNING
                    foreach (XmlNode node in filterLampSeqeunces)
                    {
                        node.ParentNode.RemoveChild(node);
                    }
                }
            }
        }

        /// <summary>
        /// Upgrading to 2.20 works per connection, in enum order IR, RS232, LAN. A Mute sequence
        /// with MuteOn and MuteOff commands is split into 'Mute on' and 'Mute off' Control
        /// sequences. RS232 and LAN without a Feedback group get one, and each Request sequence
        /// with command data becomes a Pull FeedbackSequence whose Replies come from the matching
        /// sequences. Downgrading removes the Feedback groups, writes what it can back, and adds a
        /// fresh Mute sequence to each Control group.
        /// </summary>
        public static void ConvertVersion2_20()
        {
            Debug.WriteLine("Convert Version 2.20...");
            if (convertingForward)
            {

                //mute can be added to ir
                // add feedback
                // add warnings that replies to menu selection are not added to feedback
                // make sure Feedback as last group
                foreach (ConnectionType connection in Enum.GetValues(typeof(ConnectionType)))
                {
                    // ToString of the enum member names the connection element, for example
                    // 'Root/Device/Connections/LAN/Sequences'.
                    XmlNode sequence = instance.SelectSingleNode("Root/Device/Connections/" + connection.ToString() + "/Sequences");
                    XmlNode controlGroup = sequence.SelectSingleNode("Group[@Caption='Control']");
                    // Only the first sequence with SequenceType 'Mute' found in any group of this
                    // connection is used.
                    XmlNode misc = sequence.SelectSingleNode("Group/Sequence[@SequenceType='Mute']");

                    string mutemutemute = "";
                    string ofofofmute = "";

                    // The two GUIDs are created only when a Mute sequence exists; otherwise they
                    // stay empty, and the Mute status replies below get an empty MappedToSeq.
                    if (misc != null)
                    {
                        // don't use these, but GUIDs are randomized anyway...
                        mutemutemute = Guid.NewGuid().ToString();
                        ofofofmute = Guid.NewGuid().ToString();

                        // move "Mute" commands to "Control" group
                        XmlDocument doc = new XmlDocument();
                        // The StandardSequence resource is parsed into a separate XmlDocument and
                        // then imported, because a node from one document can be appended to
                        // another only after ImportNode copies it.
                        doc.LoadXml(Properties.Resources.StandardSequence);
                        XmlNode n = doc.SelectSingleNode("Sequence");
                        XmlNode imported = XMLDataHolder.Instance.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(n, true);
                        // The template's Reply is removed, so the new mute sequences carry
                        // commands but no replies.
                        imported.RemoveChild(imported.SelectSingleNode("Reply"));

                        imported.Attributes["Caption"].Value = "Mute on";
                        imported.Attributes["Name"].Value = mutemutemute;
                        imported.Attributes["SequenceType"].Value = "Control";
                        // Command values are copied from the Mute sequence: Data1 and Data2 as
                        // text, Delay into Lock1 and KeyLockTime into Lock2. For example, Delay
                        // 500 and KeyLockTime 2 become Lock1 500 and Lock2 2.
                        imported.SelectSingleNode("Command/Data1").InnerText = misc.SelectSingleNode("Command[@Name='MuteOn']/Data1").InnerText;
                        imported.SelectSingleNode("Command/Data2").InnerText = misc.SelectSingleNode("Command[@Name='MuteOn']/Data2").InnerText;
                        imported.SelectSingleNode("Command/Lock1").Attributes["Value"].Value = misc.SelectSingleNode("Command[@Name='MuteOn']/Delay").Attributes["Value"].Value;
                        imported.SelectSingleNode("Command/Lock2").Attributes["Value"].Value = misc.SelectSingleNode("Command[@Name='MuteOn']/KeyLockTime").Attributes["Value"].Value;
                        controlGroup.AppendChild(imported);

                        // A second deep import of the same template node gives an independent copy
                        // for 'Mute off'.
                        imported = XMLDataHolder.Instance.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(n, true);
                        imported.RemoveChild(imported.SelectSingleNode("Reply"));

                        imported.Attributes["Caption"].Value = "Mute off";
                        imported.Attributes["Name"].Value = ofofofmute;
                        imported.Attributes["SequenceType"].Value = "Control";
                        imported.SelectSingleNode("Command/Data1").InnerText = misc.SelectSingleNode("Command[@Name='MuteOff']/Data1").InnerText;
                        imported.SelectSingleNode("Command/Data2").InnerText = misc.SelectSingleNode("Command[@Name='MuteOff']/Data2").InnerText;
                        imported.SelectSingleNode("Command/Lock1").Attributes["Value"].Value = misc.SelectSingleNode("Command[@Name='MuteOff']/Delay").Attributes["Value"].Value;
                        imported.SelectSingleNode("Command/Lock2").Attributes["Value"].Value = misc.SelectSingleNode("Command[@Name='MuteOff']/KeyLockTime").Attributes["Value"].Value;
                        controlGroup.AppendChild(imported);
                    }

                    // IR gets no Feedback group; its Mute sequence is removed once the two Control
                    // sequences exist.
                    if (connection == ConnectionType.IR)
                    {
                        // remove replyless mute from IR
                        if (misc != null)
                        {
                            misc.ParentNode.RemoveChild(misc);
                        }
                    }
                    else
                    {

                        // An existing Feedback group is kept as it is, so running this step again
                        // adds no duplicate feedback sequences.
                        XmlNode feedbackGroup = sequence.SelectSingleNode("Group[@Caption='Feedback']");
                        if (feedbackGroup == null)
                        {
                            XmlNode seq = sequence.OwnerDocument.CreateNode(XmlNodeType.Element, "Group", null);
                            feedbackGroup = sequence.AppendChild(seq);

                            // The group starts with a Caption of 'Feedback' and a FeedbackSettings
                            // element holding MinimumDelayBetweenRequestCommands with Value
                            // '1000'.
                            GlobalHelperMethods.GetOrCreateXmlAttribute(feedbackGroup, "Caption", "Feedback");
                            XmlNode settingContainer = GlobalHelperMethods.GetOrCreateXmlNode(feedbackGroup, "FeedbackSettings");
                            XmlNode minDelay = GlobalHelperMethods.GetOrCreateXmlNode(settingContainer, "MinimumDelayBetweenRequestCommands");
                            GlobalHelperMethods.GetOrCreateXmlAttribute(minDelay, "Value", "1000");

#region  CONVERT: Request group -> Feedback group

                            // Only Request-type sequences in this connection's Request group are
                            // converted.
                            XmlNode requestGroup = instance.SelectSingleNode("Root/Device/Connections/" + connection + "/Sequences/Group[@Caption='Request']");

                            XmlNodeList allRequests = requestGroup.SelectNodes("Sequence[@SequenceType='Request']");

                            foreach (XmlNode seqNode in allRequests)
                            {
                                string caption = seqNode.Attributes["Caption"].Value;
                                string command = seqNode.SelectSingleNode("Data1").InnerText;

                                // A request with no command data is skipped, so it produces no
                                // FeedbackSequence.
                                if (string.IsNullOrEmpty(command)) continue; // static feedback is no longer supported

                                // An Interval element without a Value attribute gets '3000', and
                                // that value becomes the RequestInterval.
                                string interval = GlobalHelperMethods.GetOrCreateXmlAttribute(seqNode.SelectSingleNode("Interval"), "Value", "3000").Value;

                                seq = feedbackGroup.OwnerDocument.CreateNode(XmlNodeType.Element, "FeedbackSequence", null);
                                XmlNode feedbackSeq = feedbackGroup.AppendChild(seq);
                                GlobalHelperMethods.GetOrCreateXmlAttribute(feedbackSeq, "Name", Guid.NewGuid().ToString());
                                GlobalHelperMethods.GetOrCreateXmlAttribute(feedbackSeq, "Caption", caption);
                                // Every converted sequence uses Pull mode; the downgrade branch
                                // converts back only sequences in this mode.
                                GlobalHelperMethods.GetOrCreateXmlAttribute(feedbackSeq, "Mode", "Pull");
                                GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "RequestCommand").InnerText = command;
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "RequestInterval"), "Value", interval);
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyDataType"), "Value", "");
                                XmlNode replyrange = GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyNumberRange");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(replyrange, "Min", "0");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(replyrange, "Max", "0");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyByteOffset"), "Value", "");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyValueType"), "Value", "");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyValueFormat"), "Value", "");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyThousandSeperator"), "Value", "");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyTimeFormat"), "Value", "");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyByteOrder"), "Value", "");
                                GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "ReplyMaxNumberOfBytesForValue"), "Value", "");

                                // Reply children are added below. The Reply settings on the
                                // FeedbackSequence itself start empty and are filled after the
                                // loop.
                                XmlNode replies = GlobalHelperMethods.GetOrCreateXmlNode(feedbackSeq, "Replies");
                                
                                // get and add replies...


                                string replyDataType = "";
                                string replyByteOffset = "";
                                string replyValueType = "";
                                string replyValueFormat = "";
                                string replyThousandSeperator = "";
                                string replyTimeFormat = "";
                                string replyByteOrder = "";
                                string replyMaxBytes = "";
                                string safeguardingGuid = "";


                                // The request caption chooses which sequences supply replies.
                                // Power status reads all Power group sequences, Source status all
                                // Source group sequences, Mute status the Mute sequences in
                                // Control, and Filter or Lamp status the Request sequence with
                                // that caption.
                                XmlNodeList sequences = null;
                                switch (caption)
                                {
                                    case "Power status":
                                        sequences = sequence.SelectNodes("Group[@Caption='Power']/Sequence");
                                        break;
                                    case "Source status":
                                        sequences = sequence.SelectNodes("Group[@Caption='Source']/Sequence");
                                        break;
                                    case "Mute status":
                                        sequences = sequence.SelectNodes("Group[@Caption='Control']/Sequence[@SequenceType='Mute']");
                                        break;
                                    case "Filter status":
                                        sequences = sequence.SelectNodes("Group[@Caption='Request']/Sequence[@Caption='Filter status']");
                                        break;
                                    case "Lamp status":
                                        sequences = sequence.SelectNodes("Group[@Caption='Request']/Sequence[@Caption='Lamp status']");
                                        break;
                                }

                                if (sequences.Count > 0)
                                {
                                    foreach (XmlNode mappedSequence in sequences)
                                    {
                                        string cap = mappedSequence.Attributes["Caption"].Value;
                                        // Reset for each mapped sequence. It takes the caption of
                                        // that sequence's first usable reply, which the offset
                                        // warning names as its reference point.
                                        string groupCaption = ""; // if current seq has no replies, use this...
                                        XmlNodeList currentReplies = mappedSequence.SelectNodes("Reply");
                                        foreach (XmlNode currentReply in currentReplies)
                                        {
                                            string data = currentReply.SelectSingleNode("Command/Data1").InnerText;
                                            if (string.IsNullOrEmpty(data)) continue; // static broadcasting/replies is no longer supported
                                            // Reply captions join the sequence and reply captions;
                                            // a sequence 'Power on' with reply 'Reply' gives
                                            // 'Power on Reply'.
                                            string replyCaption = string.Format("{0} {1}", cap, currentReply.Attributes["Caption"].Value);
                                            if (string.IsNullOrEmpty(groupCaption)) groupCaption = replyCaption;
                                            // The source reply's Name is kept as the new Reply's
                                            // Guid attribute.
                                            string guid = currentReply.Attributes["Name"].Value;
                                            string byteOffset = currentReply.SelectSingleNode("Command/SeekOffset").Attributes["Value"].Value;
                                            // The first non-empty SeekOffset becomes the feedback
                                            // sequence's byte offset. A later reply with a
                                            // different offset keeps the first value and adds a
                                            // FeedbackSeekOffset warning, so offsets 0 then 2 give
                                            // 0 plus one warning.
                                            if (!string.IsNullOrEmpty(replyByteOffset) && byteOffset != replyByteOffset)
                                            {
                                                warnings.Add(string.Format(Localization.Resources.FeedbackSeekOffset, cap, replyByteOffset, groupCaption));
                                            }
                                            if (string.IsNullOrEmpty(replyByteOffset)) replyByteOffset = byteOffset;

                                            // special properties when dealing with filter and lamp...
                                            switch (caption)
                                            {
                                                // Power, Source and Mute feedback use fixed string
                                                // settings. The reply is mapped to its own
                                                // sequence's Name, or for Mute to the new 'Mute on'
                                                // or 'Mute off' GUID, depending on whether the reply
                                                // caption contains 'Mute on'.
                                                case "Power status":
                                                case "Source status":
                                                case "Mute status":
                                                    replyDataType = "String";
                                                    replyValueType = "String";
                                                    replyValueFormat = "Decimal";
                                                    replyThousandSeperator = "None";
                                                    replyTimeFormat = "Hours";
                                                    replyByteOrder = "MSB";
                                                    replyMaxBytes = "Unknown";
                                                    if (caption == "Mute status")
                                                    {
                                                        if (currentReply.Attributes["Caption"].Value.Contains("Mute on"))
                                                            safeguardingGuid = mutemutemute;
                                                        else
                                                            safeguardingGuid = ofofofmute;
                                                    }
                                                    else
                                                        safeguardingGuid = mappedSequence.Attributes["Name"].Value;

                                                    break;
                                                // Filter and Lamp feedback is time data and takes
                                                // its settings from the reply's Command. Empty
                                                // settings get the defaults Decimal, None, MSB and
                                                // Unknown, and these replies are never mapped to a
                                                // sequence.
                                                case "Filter status":
                                                case "Lamp status":
                                                    replyDataType = "Time";
                                                    replyValueType = currentReply.SelectSingleNode("Command/ValueType").Attributes["Value"].Value;
                                                    replyValueFormat = currentReply.SelectSingleNode("Command/ValueFormat").Attributes["Value"].Value;
                                                    if (string.IsNullOrEmpty(replyValueFormat)) replyValueFormat = "Decimal";
                                                    replyThousandSeperator = currentReply.SelectSingleNode("Command/ThousandSeparator").Attributes["Value"].Value;
                                                    if (string.IsNullOrEmpty(replyThousandSeperator)) replyThousandSeperator = "None";
                                                    // ValueFormat 'String' selects TimeFormatString;
                                                    // every other format, including the Decimal default,
                                                    // selects TimeFormatBinary.
                                                    if (replyValueFormat.Equals("String"))
                                                        replyTimeFormat = currentReply.SelectSingleNode("Command/TimeFormatString").Attributes["Value"].Value;
                                                    else
                                                        replyTimeFormat = currentReply.SelectSingleNode("Command/TimeFormatBinary").Attributes["Value"].Value;
                                                    replyByteOrder = currentReply.SelectSingleNode("Command/ByteOrder").Attributes["Value"].Value;
                                                    if (string.IsNullOrEmpty(replyByteOrder)) replyByteOrder = "MSB";
                                                    replyMaxBytes = currentReply.SelectSingleNode("Command/NumberOfBytes").Attributes["Value"].Value;
                                                    if (string.IsNullOrEmpty(replyMaxBytes)) replyMaxBytes = "Unknown";

                                                    safeguardingGuid = "";
                                                    break;
                                            }

                                            seq = replies.OwnerDocument.CreateNode(XmlNodeType.Element, "Reply", null);
                                            XmlNode reply = replies.AppendChild(seq);
                                            GlobalHelperMethods.GetOrCreateXmlAttribute(reply, "Caption", replyCaption);
                                            GlobalHelperMethods.GetOrCreateXmlAttribute(reply, "Guid", guid);
                                            GlobalHelperMethods.GetOrCreateXmlNode(reply, "Data").InnerText = data;

                                            // Each sequence is mapped by at most one reply across
                                            // the whole Feedback group: if an earlier Reply
                                            // already has MappedToSeq with this GUID, this one is
                                            // left unmapped. For a Power on sequence with two
                                            // replies, the first maps to it, and the second gets
                                            // an empty value.
                                            if (safeguardingGuid != "")
                                            {
                                                XmlNode mappedTo = feedbackGroup.SelectSingleNode("FeedbackSequence/Replies/Reply/MappedToSeq[@Value='" + safeguardingGuid + "']");
                                                if (mappedTo != null) safeguardingGuid = "";
                                            }
                                            // MappedToSeq is written for every reply and is empty
                                            // when unmapped. The downgrade branch and the two
                                            // sequence-copy methods read this element.
                                            GlobalHelperMethods.GetOrCreateXmlAttribute(GlobalHelperMethods.GetOrCreateXmlNode(reply, "MappedToSeq"), "Value", safeguardingGuid);
                                        }
                                    }
                                }

                                // These writes run after all replies, so when several replies set
                                // the values, the last one processed wins; with no usable reply,
                                // every value stays empty.
                                feedbackSeq.SelectSingleNode("ReplyDataType").Attributes["Value"].Value = replyDataType;
                                feedbackSeq.SelectSingleNode("ReplyByteOffset").Attributes["Value"].Value = replyByteOffset;
                                feedbackSeq.SelectSingleNode("ReplyValueType").Attributes["Value"].Value = replyValueType;
                                feedbackSeq.SelectSingleNode("ReplyValueFormat").Attributes["Value"].Value = replyValueFormat;
                                feedbackSeq.SelectSingleNode("ReplyThousandSeperator").Attributes["Value"].Value = replyThousandSeperator;
                                feedbackSeq.SelectSingleNode("ReplyTimeFormat").Attributes["Value"].Value = replyTimeFormat;
                                feedbackSeq.SelectSingleNode("ReplyByteOrder").Attributes["Value"].Value = replyByteOrder;
                                feedbackSeq.SelectSingleNode("ReplyMaxNumberOfBytesForValue").Attributes["Value"].Value = replyMaxBytes;


                            }

#endregion
                        }

                        // remove replyless mute from RS232 and LAN:
                        if (misc != null)
                        {
                            // The Mute sequence is removed only after its commands have been
                            // copied into the new Control sequences and its replies have been read
                            // for Mute status.
                            misc.ParentNode.RemoveChild(misc);
                        }
                    }
                }
            }
            else // DOWNGRADING
            {
                // Conversions done:
                //      Mute           (done)
                //      Feedback       (done)
                //      Filter/Lamp    (done earlier)

                // REMOVE 2,2 Feedback and ignore Mute, since it's easily convertible back.. user might end up making feedback with more sequences, 
                //  but that is ok, since the Mute/Lamp part is optional anyway

                List<string> feedbackGroupsRemovedForGood = new List<string>();
                // The first list holds captions of feedback sequences that could not be turned
                // back into request data. The second holds 'connection, feedback - reply' entries
                // for dropped replies. Both feed the warnings at the end.
                List<string> replyItemsRemoved = new List<string>();

                string msg = null;

                foreach (ConnectionType connection in Enum.GetValues(typeof(ConnectionType)))
                {
                    // Only RS232 and LAN are processed here; IR is skipped.
                    if (connection == ConnectionType.IR) continue;

                    XmlNode sequence = instance.SelectSingleNode("Root/Device/Connections/" + connection.ToString() + "/Sequences");
                    XmlNode feedbackGroup = sequence.SelectSingleNode("Group[@Caption='Feedback']");
                    XmlNode requestGroup = sequence.SelectSingleNode("Group[@Caption='Request']");

                    // A Feedback group must exist for RS232 and LAN. If it is missing, SelectNodes
                    // on null throws, which SetDeviceVersion reports as ErrorDeviceVersion.
                    XmlNodeList feedbackSequences = feedbackGroup.SelectNodes("FeedbackSequence");
                    foreach (XmlNode feedbackSequence in feedbackSequences)
                    {
                        bool changedRequestGroup = false;

                        #region CONVERT: Feedback group -> Request group

                        // Only Pull sequences can go back to a request; any other mode is listed
                        // as removed.
                        string mode = feedbackSequence.Attributes["Mode"].Value;
                        if (mode != "Pull")
                        {
                            // if it is push / async, then it cannot be easily converted

                            feedbackGroupsRemovedForGood.Add(feedbackSequence.Attributes["Caption"].Value);
                        }
                        else
                        {
                            // If it IS pull.. only add VALID sequences...
                            // It should always be pull, but hey.. who knows.. someone may have played
                            //  around in the code - that should at least not be so fatal...


                            if (feedbackSequence.SelectNodes("Replies/Reply[MappedToSeq[@Value != '']]").Count == 0)
                            {
                                // no use in converting this feedback item..
                                // all replies are 'uncoupled with a sequence' - so give e warning and don't convert

                                feedbackGroupsRemovedForGood.Add(feedbackSequence.Attributes["Caption"].Value);
                            }
                            else
                            {
                                // add sequences to those available in the control group.
                                XmlNodeList replies = feedbackSequence.SelectNodes("Replies/Reply");
                                // Each reply is handled on its own. A reply that is unmapped, or
                                // whose target sequence no longer exists, is listed as dropped,
                                // and the remaining replies are still processed.
                                foreach (XmlNode reply in replies)
                                {

                                    // only add more sensible replies

                                    string safeguardGuid = reply.SelectSingleNode("MappedToSeq").Attributes["Value"].Value;
                                    if (string.IsNullOrEmpty(safeguardGuid))
                                    {
                                        replyItemsRemoved.Add(string.Format("{0}, {1} - {2}", connection.ToString(), feedbackSequence.Attributes["Caption"].Value, reply.Attributes["Caption"].Value)); // FEEDBACK NOT COPIED!!
                                    }
                                    else
                                    {
                                        // The target is looked up by Name in any group of the same
                                        // connection.
                                        XmlNode feedbackSequenceNode = sequence.SelectSingleNode("Group/Sequence[@Name='" + safeguardGuid + "']");
                                        if (feedbackSequenceNode == null)
                                        {
                                            replyItemsRemoved.Add(string.Format("{0}, {1} - {2}", connection.ToString(), feedbackSequence.Attributes["Caption"].Value, reply.Attributes["Caption"].Value)); // FEEDBACK NOT COPIED!!
                                        }
                                        else
                                        {
                                            // found sequence - so copy correct feedback...

                                            bool removeFeedbackGroup = false;
                                            // For PowerOn, PowerOff and Source targets, the reply
                                            // data and byte offset go into the target's Reply
                                            // captioned 'Reply'. The request command and interval
                                            // go to the 'Source status' or 'Power status' request
                                            // sequence. Any other type marks the whole feedback
                                            // sequence as removed and stops processing its
                                            // remaining replies.
                                            switch (feedbackSequenceNode.Attributes["SequenceType"].Value)
                                            {
                                                case "PowerOn":
                                                case "PowerOff":
                                                case "Source":
                                                    // step 1: update the control group reply
                                                    feedbackSequenceNode.SelectSingleNode("Reply[@Caption='Reply']/Command/Data1").InnerText = reply.SelectSingleNode("Data").InnerText;
                                                    feedbackSequenceNode.SelectSingleNode("Reply[@Caption='Reply']/Command/SeekOffset").Attributes["Value"].Value = feedbackSequence.SelectSingleNode("ReplyByteOffset").Attributes["Value"].Value;

                                                    // step 2: update the "Request" group, if on/off or source
                                                    if (feedbackSequenceNode.Attributes["SequenceType"].Value == "Source")
                                                    {
                                                        // The Source status request sequence and its
                                                        // Interval must already exist; UseHeaderFooter is
                                                        // forced to 'True' on it.
                                                        requestGroup.SelectSingleNode("Sequence[@Caption='Source status']/Data1").InnerText = feedbackSequence.SelectSingleNode("RequestCommand").InnerText;
                                                        requestGroup.SelectSingleNode("Sequence[@Caption='Source status']/Interval").Attributes["Value"].Value = feedbackSequence.SelectSingleNode("RequestInterval").Attributes["Value"].Value;
                                                        requestGroup.SelectSingleNode("Sequence[@Caption='Source status']").Attributes["UseHeaderFooter"].Value = "True";
                                                    }
                                                    else
                                                    {
                                                        requestGroup.SelectSingleNode("Sequence[@Caption='Power status']/Data1").InnerText = feedbackSequence.SelectSingleNode("RequestCommand").InnerText;
                                                        requestGroup.SelectSingleNode("Sequence[@Caption='Power status']/Interval").Attributes["Value"].Value = feedbackSequence.SelectSingleNode("RequestInterval").Attributes["Value"].Value;
                                                        requestGroup.SelectSingleNode("Sequence[@Caption='Power status']").Attributes["UseHeaderFooter"].Value = "True";
                                                    }

                                                    break;
                                                case "Mute": // these cannot be converted - so remove feedback item
                                                case "Request": // and ignore the "Request" sequences!!
                                                default: // and unknown items...
                                                    removeFeedbackGroup = true;
                                                    feedbackGroupsRemovedForGood.Add(feedbackSequence.Attributes["Caption"].Value);
                                                    break;
                                            }

                                            // Breaks out of the reply loop only; replies already
                                            // written back for this feedback sequence stay in
                                            // place.
                                            if (removeFeedbackGroup)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (changedRequestGroup)
                                {
                                    break;
                                }
                            }
                        }
                        #endregion
                    }

                    // The whole Feedback group is removed after its sequences are processed,
                    // whether or not any of them could be converted.
                    feedbackGroup.ParentNode.RemoveChild(feedbackGroup);
                }

                // Warnings:
                if (feedbackGroupsRemovedForGood.Count > 0)
                {
                    // Each message starts with a localized count and lists one item per line, each
                    // prefixed with a tab and a dash; two removed sequences give two such lines.
                    msg = string.Format(Localization.Resources.FeedbackSequencesRemoved, feedbackGroupsRemovedForGood.Count);

                    foreach (string s in feedbackGroupsRemovedForGood)
                    {
                        msg += "\r\n\t- " + s;
                    }

                    warnings.Add(msg);
                }
                if (replyItemsRemoved.Count > 0)
                {
                    msg = string.Format(Localization.Resources.ReplyItemsRemoved, replyItemsRemoved.Count);

                    foreach (string s in replyItemsRemoved)
                    {
                        msg += "\r\n\t- " + s;
                    }

                    warnings.Add(msg);
                }


                // NOW MOVE THE CONVERTED "MUTE" ON THE IR CONNECTION
                //  COMMON FOR RS232 + LAN:
                //  Create a standard "Mute" package

                string muteElement = "<Sequence Name=\"" + Guid.NewGuid().ToString() + "\" Caption=\"Mute\" DeviceMenu=\"True\" ProjectMenu=\"True\" Selectable=\"True\" SequenceType=\"Mute\" UseHeaderFooter=\"True\"><Image></Image><State /><Reply Name=\"" + Guid.NewGuid().ToString() + "\" Caption=\"Reply, Mute on\" DeviceMenu=\"True\" ProjectMenu=\"True\" Selectable=\"True\" SequenceType=\"Reply\" UseHeaderFooter=\"True\"><Image></Image><Command><Data1 /><SeekOffset Value=\"0\" /></Command></Reply><Reply Name=\"" + Guid.NewGuid().ToString() + "\" Caption=\"Reply, Mute off\" DeviceMenu=\"True\" ProjectMenu=\"True\" Selectable=\"True\" SequenceType=\"Reply\" UseHeaderFooter=\"True\"><Image></Image><Command><Data1 /><SeekOffset Value=\"0\" /></Command></Reply><Description /><Command Name=\"MuteOn\"><Data1 /><Data2 /><Delay Value=\"500\" /><KeyLockTime Value=\"2\" /></Command><Command Name=\"MuteOff\"><Data1 /><Data2 /><Delay Value=\"500\" /><KeyLockTime Value=\"2\" /></Command></Sequence>";

                // A Mute sequence is added to the Control group of every connection. The XML text
                // is built once above, so the Name GUIDs it contains are the same in all three
                // copies. IR gets the copy without its two Reply elements.
                foreach (ConnectionType connection in Enum.GetValues(typeof(ConnectionType)))
                {
                    XmlDocument doc = new XmlDocument();
                    // Parsing into a separate XmlDocument and then importing is what allows the
                    // node to be placed in this document.
                    doc.LoadXml(muteElement);
                    XmlNode n = doc.SelectSingleNode("Sequence");
                    XmlNode imported = XMLDataHolder.Instance.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(n, true);
                    if (connection == ConnectionType.IR)
                    {
                        imported.RemoveChild(imported.SelectSingleNode("Reply"));
                        imported.RemoveChild(imported.SelectSingleNode("Reply"));
                    }
                    // Each connection must have a Control group for the append to succeed.
                    XmlNode controlGroup = instance.SelectSingleNode("Root/Device/Connections/" + connection.ToString() + "/Sequences/Group[@Caption='Control']");
                    controlGroup.AppendChild(imported);
                }
            }
        }


        /// <summary>
        /// Upgrading to 2.30 adds PlusForPositive and AddLeadingZeros set to 'False' to InDecrement
        /// volume commands on RS232 and LAN, and adds Username and Password to LAN Settings.
        /// Downgrading strips those settings and the second counters, clamps volume limits and
        /// steps, resets some checksums, replaces PJLink with TCP and removes feedback separators.
        /// Each kind of change is counted for its own warning.
        /// </summary>
        public static void ConvertVersion2_30()
        {
            Debug.WriteLine("Convert Version 2.30...");
            if (convertingForward)
            {
                List<string> connectionList = new List<string> { "RS232", "LAN" };
                foreach (string connection in connectionList)
                {
                    XmlNode sequence = instance.SelectSingleNode("Root/Device/Connections/" + connection + "/Sequences");
                    // A connection without a Sequences element is skipped instead of failing.
                    if (sequence == null) continue;



                    // 2.3 support both increment and decrement in the same sequence (standard and 23 devices use this now)
                    // for components with existing increment/decrement the users needs to manually join these into one sequence
                    // normal increment/decrement with one sequence without PlusForPositive and AddLeadingZeros 
                    // will be updated to comply with version 2.3
                    XmlNodeList incrementDecrementList = sequence.SelectNodes("Group[@Caption='Control']/Sequence[@SequenceType='Volume']/Type[@Value='InDecrement']/parent::Sequence");
                    // The XPath picks Volume sequences in Control whose Type child has Value
                    // 'InDecrement', then steps back to the Sequence with parent::Sequence.
                    if (incrementDecrementList != null)
                    {
                        foreach (XmlNode incrementDecrement in incrementDecrementList)
                        {
                            XmlNode currentCommand = incrementDecrement.SelectSingleNode("Command");
                            // Each element is added only if absent, so an existing value such as
                            // 'True' is kept.
                            if (currentCommand != null && currentCommand.SelectSingleNode("PlusForPositive") == null)
                            {
                                XmlElement newElement = currentCommand.OwnerDocument.CreateElement("PlusForPositive");
                                newElement.InnerText = "False";
                                currentCommand.AppendChild(newElement);
                            }
                            if (currentCommand != null && currentCommand.SelectSingleNode("AddLeadingZeros") == null)
                            {
                                XmlElement newElement = currentCommand.OwnerDocument.CreateElement("AddLeadingZeros");
                                newElement.InnerText = "False";
                                currentCommand.AppendChild(newElement);
                            }
                        }
                    }
                }
                // Username and Password are created when missing, with an empty Value, Required
                // 'false' and an empty Default.
                XmlNode basicLanSettingsNode = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                if (basicLanSettingsNode != null)
                {
                    XmlNode username = GlobalHelperMethods.GetOrCreateXmlNode(basicLanSettingsNode, "Username");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Default", "");
                    XmlNode password = GlobalHelperMethods.GetOrCreateXmlNode(basicLanSettingsNode, "Password");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Default", "");
                }
            }
            else
            {
                // One counter per kind of change; each non-zero counter produces one formatted
                // warning with its count at the end.
                int incWarnings = 0;
                int leadingZerosWarnings = 0;
                int secondCountsRemoved = 0;
                int volumeMaxRemoved = 0;
                int volumeMinRemoved = 0;
                int volumeStepRemoved = 0;
                int checkSumCount = 0;
                int pjLink = 0;
                int separatorCleared = 0;

                List<string> connectionList = new List<string> { "RS232", "LAN" };
                foreach (string connection in connectionList)
                {
                    XmlNode sequence = instance.SelectSingleNode("Root/Device/Connections/" + connection + "/Sequences");
                    if (sequence == null) continue;

                    //single increment/decrement commands in the sequence are left untouched
                    //PlusForPositive and AddLeadingZeros are removed since they can no longer be in sequences of the type InDecrement
                    //and single increment/decrement commands no longer require this setting since it is left default in increment/decrement
                    //SecondCountStart and SecondCountStop are removed since it is no longer a setting
                    XmlNodeList incrementDecrementList = sequence.SelectNodes("Group[@Caption='Control']/Sequence[@SequenceType='Volume']/Type[@Value='InDecrement']/parent::Sequence");
                    if (incrementDecrementList != null)
                    {
                        foreach (XmlNode incrementDecrement in incrementDecrementList)
                        {
                            XmlNode currentCommand = incrementDecrement.SelectSingleNode("Command");
                            XmlNode inc = currentCommand.SelectSingleNode("PlusForPositive");
                            if (inc != null)
                            {
                                // Only values other than 'False' are counted, so removing a
                                // default setting produces no warning.
                                if (inc.InnerXml != "False") incWarnings++;
                                currentCommand.RemoveChild(inc);
                            }
                            XmlNode incDec = currentCommand.SelectSingleNode("AddLeadingZeros");
                            if (incDec != null)
                            {
                                if (incDec.InnerXml != "False") leadingZerosWarnings++;
                                currentCommand.RemoveChild(incDec);
                            }
                            // The second counters are always removed. The removal is counted only
                            // when both elements exist with attributes and the start value
                            // converts to a number above zero. Convert.ToInt32 throws on
                            // non-numeric text, which ends the whole conversion with
                            // ErrorDeviceVersion.
                            XmlNode secondStart = currentCommand.SelectSingleNode("SecondCountStart");
                            XmlNode secondStop = currentCommand.SelectSingleNode("SecondCountStop");
                            if (secondStart != null && secondStop != null && secondStart.Attributes != null && secondStop.Attributes != null)
                            {
                                if (Convert.ToInt32(secondStart.Attributes["Value"].Value) > 0 && Convert.ToInt32(secondStart.Attributes["Value"].Value) > 0) secondCountsRemoved++;
                            }
                            if (secondStart != null) currentCommand.RemoveChild(secondStart);
                            if (secondStop != null) currentCommand.RemoveChild(secondStop);
                            XmlNode maxVol = currentCommand.SelectSingleNode("MaximumVolume");
                            XmlNode minVol = currentCommand.SelectSingleNode("MinimumVolume");
                            XmlNode stepVol = currentCommand.SelectSingleNode("VolumeStep");

                            // Volume limits are clamped to -32000..32000 and the step to at most
                            // 255; a maximum of 40000 becomes 32000 and adds one to
                            // volumeMaxRemoved. Text that TryParse cannot read gives 0 and is left
                            // unchanged.
                            if (maxVol != null && maxVol.Attributes != null)
                            {
                                int maxValue;
                                Int32.TryParse(maxVol.Attributes["Value"].Value, out maxValue);
                                if (maxValue > 32000)
                                {
                                    maxVol.Attributes["Value"].Value = "32000";
                                    volumeMaxRemoved++;
                                }
                            }

                            if (minVol != null && minVol.Attributes != null)
                            {
                                int minValue;
                                Int32.TryParse(minVol.Attributes["Value"].Value, out minValue);
                                if (minValue < -32000)
                                {
                                    minVol.Attributes["Value"].Value = "-32000";
                                    volumeMinRemoved++;
                                }
                            }

                            if (stepVol != null && stepVol.Attributes != null)
                            {
                                int stepValue;
                                Int32.TryParse(stepVol.Attributes["Value"].Value, out stepValue);
                                if (stepValue > 255)
                                {
                                    volumeStepRemoved++;
                                    stepVol.Attributes["Value"].Value = "255";
                                }
                            }

                            XmlNode incDecCheckSum = incrementDecrement.SelectSingleNode("Command/CheckSum");
                            // Only OnesCompliment and TwosCompliment checksums are reset: Name and
                            // Caption become 'None', and the children are replaced by the zero
                            // defaults used in CheckXMLIntegrity. The Value attribute is left as
                            // it was.
                            if (incDecCheckSum != null && (incDecCheckSum.Attributes != null && (incDecCheckSum.Attributes["Name"].Value == "OnesCompliment" || incDecCheckSum.Attributes["Name"].Value == "TwosCompliment")))
                            {
                                incDecCheckSum.Attributes["Name"].Value = "None";
                                incDecCheckSum.Attributes["Caption"].Value = "None";
                                incDecCheckSum.InnerXml = "<Type>_</Type><FromByte>0</FromByte><ToByte>0</ToByte><TargetByte>0</TargetByte><CRCPoly>0</CRCPoly><CRCIntVal>0</CRCIntVal><CRCFinalXorVal>0</CRCFinalXorVal><CRCRevDataByte>0</CRCRevDataByte><CRCRevFinalCRC>0</CRCRevFinalCRC><CRCBitNumber>0</CRCBitNumber>";
                                checkSumCount++;
                            }
                        }
                    }
                }

                XmlNode basicLanSettingsNode = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                if (basicLanSettingsNode != null)
                {
                    //protocol PJLINK is not supported in previous versions and will cause problems, downgrade it to TCP
                    XmlNode protocol = basicLanSettingsNode.SelectSingleNode("Protocol");
                    if (protocol != null)
                    {
                        // A Protocol element without a Value gets 'TCP'; an existing 'PJLink'
                        // value is rewritten to 'TCP' and counted.
                        XmlAttribute protocolValue = GlobalHelperMethods.GetOrCreateXmlAttribute(protocol, "Value", "TCP");
                        if (protocolValue.Value == PjLink)
                        {
                            protocolValue.Value = "TCP";
                            pjLink++;
                        }
                    }
                    // Username and Password are still ensured here with their basic attributes,
                    // the same as in the upgrade branch.
                    XmlNode username = GlobalHelperMethods.GetOrCreateXmlNode(basicLanSettingsNode, "Username");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Default", "");
                    XmlNode password = GlobalHelperMethods.GetOrCreateXmlNode(basicLanSettingsNode, "Password");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Default", "");
                }

                // A Separator element under RS232 FeedbackSettings is removed and counted.
                XmlNode rs232FeedbackNode = instance.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']/FeedbackSettings");
                if (rs232FeedbackNode != null)
                {
                    XmlNode separatorNode = rs232FeedbackNode.SelectSingleNode("Separator");
                    if (separatorNode != null)
                    {
                        rs232FeedbackNode.RemoveChild(separatorNode);
                        separatorCleared++;
                    }
                }

                // The LAN Separator element under FeedbackSettings is removed in the same way.
                XmlNode lanFeedbackNode = instance.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Feedback']/FeedbackSettings");
                if (lanFeedbackNode != null)
                {
                    XmlNode separatorNode = lanFeedbackNode.SelectSingleNode("Separator");
                    if (separatorNode != null)
                    {
                        if (separatorNode.Value != null && !string.IsNullOrEmpty(separatorNode.Value)) separatorCleared++;
                        lanFeedbackNode.RemoveChild(separatorNode);
                    }
                }

                // Each warning is added once with its count, in the order of the counters above.
                if (incWarnings > 0) warnings.Add(string.Format(Localization.Resources.PlusForPositiveValuesRemoved, incWarnings));
                if (leadingZerosWarnings > 0) warnings.Add(string.Format(Localization.Resources.AddLeadingZerosRemoved, leadingZerosWarnings));
                if (secondCountsRemoved > 0) warnings.Add(string.Format(Localization.Resources.SecoundCountsRemoved, secondCountsRemoved));
                if (volumeMaxRemoved > 0) warnings.Add(string.Format(Localization.Resources.VolumeMaxRemoved, volumeMaxRemoved));
                if (volumeMinRemoved > 0) warnings.Add(string.Format(Localization.Resources.VolumeMinRemoved, volumeMinRemoved));
                if (volumeStepRemoved > 0) warnings.Add(string.Format(Localization.Resources.VolumeStepRemoved, volumeStepRemoved));
                if (checkSumCount > 0) warnings.Add(string.Format(Localization.Resources.CheckSumReset, checkSumCount));
                if (pjLink > 0) warnings.Add(string.Format(Localization.Resources.PjLinkDowngraded, pjLink));
                if (separatorCleared > 0) warnings.Add(string.Format(Localization.Resources.FeedbackSeparatorRemoved, separatorCleared));
            }
        }

        /// <summary>
        /// Upgrading to 2.40 adds a ModelNumbers element to Root/Device. Username and Password on
        /// both LAN and RS232 Settings get Value, Required, Default, ValueHex, SearchString and
        /// SearchStringHex. Downgrading removes the model list, changes Telnet to TCP, empties the
        /// LAN credentials, drops their newer attributes and removes the RS232 credential elements.
        /// </summary>
        public static void ConvertVersion2_40()
        {
            Debug.WriteLine("Convert Version 2.40...");
            if (convertingForward)
            {
                XmlNode deviceNode = instance.SelectSingleNode("Root/Device");
                XmlNode modelNummbers = GlobalHelperMethods.GetOrCreateXmlNode(deviceNode, "ModelNumbers");

                XmlNode LANNode = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                if (LANNode != null)
                {
                    XmlNode username = GlobalHelperMethods.GetOrCreateXmlNode(LANNode, "Username");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Default", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "ValueHex", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "SearchString", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "SearchStringHex", "");
                    XmlNode password = GlobalHelperMethods.GetOrCreateXmlNode(LANNode, "Password");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Default", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "ValueHex", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchString", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchStringHex", "");
                }
                // RS232 Settings gets the same credential elements as LAN.
                XmlNode RS232Node = instance.SelectSingleNode("Root/Device/Connections/RS232/Settings");
                if (RS232Node != null)
                {
                    XmlNode username = GlobalHelperMethods.GetOrCreateXmlNode(RS232Node, "Username");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Default", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "ValueHex", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "SearchString", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(username, "SearchStringHex", "");
                    XmlNode password = GlobalHelperMethods.GetOrCreateXmlNode(RS232Node, "Password");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Value", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Required", "false");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Default", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "ValueHex", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchString", "");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchStringHex", "");
                }
            }
            else
            {
                // The null-conditional covers a missing Root/Device; a ModelNumbers element with
                // text adds one ModelListCleared warning before the element is removed.
                XmlNode deviceNode = instance.SelectSingleNode("Root/Device");
                XmlNode modelNummbers = deviceNode?.SelectSingleNode("ModelNumbers");
                if (modelNummbers != null)
                {
                    if (!string.IsNullOrEmpty(modelNummbers.InnerText)) warnings.Add(Localization.Resources.ModelListCleared);
                    deviceNode.RemoveChild(modelNummbers);
                }

                int telnetWarnings = 0;
                int credentialsWarnings = 0;
                XmlNode LANNode = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                if (LANNode != null)
                {
                    //telnet is not supported in previous versions and will cause problems, downgrade it to TCP
                    XmlNode protocol = LANNode.SelectSingleNode("Protocol");
                    if (protocol != null)
                    {
                        // A Protocol element without a Value gets 'TCP'; only the exact text
                        // 'Telnet' is rewritten and counted.
                        XmlAttribute protocolValue = GlobalHelperMethods.GetOrCreateXmlAttribute(protocol, "Value", "TCP");
                        if (protocolValue.Value == Telnet)
                        {
                            protocolValue.Value = "TCP";
                            telnetWarnings++;
                        }
                    }
                    //clear the LAN username and password

                    XmlNode username = LANNode.SelectSingleNode("Username");
                    if (username != null)
                    {
                        // Value, Required and Default stay but are reset to '', 'false' and '';
                        // only the three newer attributes are removed.
                        GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Value", "").Value = "";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Required", "false").Value = "false";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(username, "Default", "").Value = "";
                        // Each newer attribute is fetched or created, counted when it has text,
                        // then removed, so an attribute that was absent leaves no trace. All six
                        // possible removals across Username and Password lead to a single
                        // LoginCredentialsReset warning.
                        XmlAttribute attr = GlobalHelperMethods.GetOrCreateXmlAttribute(username, "ValueHex", "");
                        if (attr.Value != string.Empty) credentialsWarnings++;
                        username.Attributes.Remove(attr);
                        attr = GlobalHelperMethods.GetOrCreateXmlAttribute(username, "SearchString", "");
                        if (attr.Value != string.Empty) credentialsWarnings++;
                        username.Attributes.Remove(attr);
                        attr = GlobalHelperMethods.GetOrCreateXmlAttribute(username, "SearchStringHex", "");
                        if (attr.Value != string.Empty) credentialsWarnings++;
                        username.Attributes.Remove(attr);
                    }
                    XmlNode password = LANNode.SelectSingleNode("Password");
                    if (password != null)
                    {
                        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Value", "").Value = "";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Required", "false").Value = "false";
                        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Default", "").Value = "";
                        XmlAttribute attr = GlobalHelperMethods.GetOrCreateXmlAttribute(password, "ValueHex", "");
                        if (attr.Value != string.Empty) credentialsWarnings++;
                        password.Attributes.Remove(attr);
                        attr = GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchString", "");
                        if (attr.Value != string.Empty) credentialsWarnings++;
                        password.Attributes.Remove(attr);
                        attr = GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchStringHex", "");
                        if (attr.Value != string.Empty) credentialsWarnings++;
                        password.Attributes.Remove(attr);
                    }
                    // The RS232 credential elements are removed inside the LAN block, so this
                    // happens only when LAN Settings exists.
                    XmlNode RS232Node = instance.SelectSingleNode("Root/Device/Connections/RS232/Settings");
                    if (RS232Node != null)
                    {
                        XmlNode rs232Username = RS232Node.SelectSingleNode("Username");
                        if (rs232Username != null)
                            RS232Node.RemoveChild(rs232Username);
                        XmlNode rs232Password = RS232Node.SelectSingleNode("Password");
                        if (rs232Password != null)
                            RS232Node.RemoveChild(rs232Password);
                    }
                }
                if (telnetWarnings > 0) warnings.Add(Localization.Resources.WarningTelnetReset);
                if (credentialsWarnings > 0) warnings.Add(Localization.Resources.LoginCredentialsReset);
            }
            
        }

        /// <summary>
        /// Upgrading to 2.50 ensures LAN Settings has a WrongPasswordString element; downgrading
        /// from 2.50 makes no change.
        /// </summary>
        public static void ConvertVersion2_50()
        {
            Debug.WriteLine("Convert Version 2.50...");
            if (convertingForward)
            {
                XmlNode LANNode = instance.SelectSingleNode("Root/Device/Connections/LAN/Settings");
                if (LANNode != null)
                {
                    XmlNode wrongPassword = GlobalHelperMethods.GetOrCreateXmlNode(LANNode, "WrongPasswordString");
                }
            }
        }


        /// <summary>
        /// Converts the singleton document from its current DeviceVersion to the given version by
        /// running the matching steps of versionList, then stores the new version and raises
        /// OnDeviceVersionUpdateFinished. Upgrades run steps in list order and downgrades in
        /// reverse. With newFile set, an upgrade runs every step up to the target and clears the
        /// warnings afterwards. Any failure is reported as ErrorDeviceVersion, and steps already
        /// run keep their changes.
        /// </summary>
        public void SetDeviceVersion(string version, bool newFile)
        {
            try
            {
                // Warnings from an earlier conversion are dropped first, so WarningList afterwards
                // holds only this run's messages.
                warnings.Clear();

                convertFromVersion = new Version(this.DeviceVersion);
                convertToVersion = new Version(version);

                // Equal versions count as forward, so a call with no version change runs the
                // upgrade branch of the target's own step.
                convertingForward = convertToVersion >= convertFromVersion;

                List<Ver> functionsToExec = null;

                Version vFromVersion = convertFromVersion;
                Version vToVersion = new Version(version);

                if (vFromVersion <= vToVersion)
                {
                    // Selects all steps whose version is at most the target; target 2.30 gives
                    // 1.70, 1.90, 2.00, 2.10, 2.20 and 2.30.
                    functionsToExec = versionList.FindAll(
                    delegate (Ver t)
                    {
                        return Version.Parse(t.version) <= vToVersion;
                    }
                    );

                    // For an existing file, leading steps older than the current version are
                    // dropped, at most Count-1 of them, so a non-empty list never becomes empty.
                    // The step equal to the current version stays. From 2.00 to 2.30 this leaves
                    // 2.00, 2.10, 2.20 and 2.30, and from 2.20 to 2.20 it leaves only 2.20.
                    if (!newFile)
                    {
                        for (int i = functionsToExec.Count, j = 0; j < i - 1; j++)
                        {
                            // only execute the new code for a version. Don't execute the old code again
                            if (Version.Parse(functionsToExec[0].version) < vFromVersion)
                            {
                                functionsToExec.RemoveAt(0);
                            }
                        }
                    }

                    // Each step runs here with convertingForward true.
                    foreach (Ver ver in functionsToExec)
                    {
                        ver.function();
                    }
                }
                else if (vFromVersion > vToVersion)
                {

                    // Selects all steps newer than the target; from 2.30 down to 2.00 that is
                    // 2.10, 2.20, 2.30, 2.40 and 2.50.
                    functionsToExec = versionList.FindAll(
                    delegate (Ver t)
                    {
                        return Version.Parse(t.version) > vToVersion;
                    }
                    );

                    // only execute the new code for a version. Don't execute the old code again
                    int x = functionsToExec.Count;
                    // Trailing steps newer than the current version are dropped, at most Count-1
                    // of them; in the example, 2.50 and 2.40 go, leaving 2.10, 2.20 and 2.30.
                    for (int y = 0; y < x - 1; y++)
                    {
                        if (Version.Parse(functionsToExec[functionsToExec.Count - 1].version) > vFromVersion)
                            functionsToExec.RemoveAt(functionsToExec.Count - 1);
                    }

                    // Downgrade steps run newest first, here 2.30, then 2.20, then 2.10, so each
                    // step sees the document in the shape the newer steps have already produced.
                    int i = functionsToExec.Count;
                    while (i-- > 0)
                    {
                        functionsToExec[i].function();
                    }
                }

                // For new files the conversion warnings are cleared, so WarningList ends empty.
                if (newFile)
                    warnings.Clear();

                // PanelMinSW is written only after every step has succeeded; a failing step leaves
                // the old version in place together with any partial changes.
                this.DeviceVersion = version;
                OnDeviceVersionUpdateFinished();
            }
            catch (Exception)
            {
                throw new DalroriaException(Localization.Resources.ErrorDeviceVersion, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        #endregion

        /// <summary>
        /// Returns the static list itself, so callers see later changes, and any edits they make
        /// affect the shared list.
        /// </summary>
        public List<string> WarningList
        {
            get
            {
                return warnings;
            }
        }

        #region GET Methods
        /// <summary>
        /// Lower-cased captions of all sequences of one connection across all groups, in document
        /// order; a sequence without a Caption attribute throws.
        /// </summary>
        public List<string> GetSequenceNames(ConnectionType type)
        {
            List<string> names = new List<string>();
            foreach (XmlNode node in this.SelectNodes("Root/Device/Connections/" + type.ToString() + "/Sequences/Group/Sequence"))
            {
                names.Add(node.Attributes["Caption"].Value.ToLower());
            }
            return names;
        }

        /// <summary>
        /// Takes the connection element name as text and returns the lower-cased captions of that
        /// connection's FeedbackSequence elements, the same result GetFeedbackSequenceNames gives
        /// for the matching ConnectionType.
        /// </summary>
        public List<string> GetSequenceNames(string groupName)
        {
            List<string> names = new List<string>();
            foreach (XmlNode node in this.SelectNodes("Root/Device/Connections/" + groupName + "/Sequences/Group[@Caption='Feedback']/FeedbackSequence"))
            {
                names.Add(node.Attributes["Caption"].Value.ToLower());
            }
            return names;
        }

        /// <summary>
        /// Lower-cased feedback sequence captions of one connection; a connection without a
        /// Feedback group, such as IR, gives an empty list.
        /// </summary>
        public List<string> GetFeedbackSequenceNames(ConnectionType type)
        {
            List<string> names = new List<string>();
            foreach (XmlNode node in this.SelectNodes("Root/Device/Connections/" + type.ToString() + "/Sequences/Group[@Caption='Feedback']/FeedbackSequence"))
            {
                names.Add(node.Attributes["Caption"].Value.ToLower());
            }
            return names;
        }

        /// <summary>
        /// All groups of one connection, Feedback and Request included, as an XmlNodeList.
        /// </summary>
        public XmlNodeList GetSequenceList(ConnectionType type)
        {
            XmlNodeList nodes = this.SelectNodes("Root/Device/Connections/" + type.ToString() + "/Sequences/Group");
            return nodes;
        }

        public XmlNodeList GetNormalGroupList(ConnectionType type)
        {
            // Excludes the Feedback and Request groups. Because '!=' on a missing attribute is
            // false in XPath, groups without a Caption are excluded as well.
            XmlNodeList nodes = this.SelectNodes("Root/Device/Connections/" + type.ToString() + "/Sequences/Group[@Caption != 'Feedback' and @Caption != 'Request']");
            return nodes;
        }

        /// <summary>
        /// The Feedback group of one connection, returned as a list; FillTreeView reads it with
        /// Item(0).
        /// </summary>
        public XmlNodeList GetFeedbackGroupList(ConnectionType type)
        {
            XmlNodeList nodes = this.SelectNodes("Root/Device/Connections/" + type.ToString() + "/Sequences/Group[@Caption = 'Feedback']");
            return nodes;
        }
        #endregion

        /// <summary>
        /// Passes the check to a FilterLampReplySettings built from the reply node and returns its
        /// IsValid.
        /// </summary>
        private bool IsFilterLampReplyValid(XmlNode replyNode)
        {
            FilterLampReplySettings settings = new FilterLampReplySettings(replyNode);
            return settings.IsValid;
        }

        #region Fill Treeviews + treeview updates
        /// <summary>
        /// Refreshes the icon of the tree node that the edited data element xmlNode belongs to,
        /// searching only the direct children of the top-level tree nodes and stopping at the first
        /// match. Request sequences are matched through their own Data1, replies through
        /// Command/Data1 with a position-based lookup of the child tree node, and everything else
        /// through Command/Data1. Any exception is swallowed, leaving the icons unchanged.
        /// </summary>
        public void UpdateTreeNode(TreeView treeView, XmlNode xmlNode)
        {
            try
            {
                if (treeView != null)
                {
                    foreach (TreeNode tNode in treeView.Nodes)
                    {
                        foreach (TreeNode production in tNode.Nodes)
                        {
                            string seqType = "";
                            // The sequence type comes from xmlNode's parent, or from its
                            // grandparent when the parent has none; Data1 directly under a Request
                            // sequence hits the first case, and Command/Data1 under a Reply the
                            // second.
                            if (xmlNode.ParentNode.Attributes["SequenceType"] != null)
                                seqType = xmlNode.ParentNode.Attributes["SequenceType"].Value;
                            else if (xmlNode.ParentNode.ParentNode.Attributes["SequenceType"] != null)
                                seqType = xmlNode.ParentNode.ParentNode.Attributes["SequenceType"].Value;

                            // Request sequences hold Data1 directly, so the candidate's own Data1
                            // is compared by reference with xmlNode.
                            if (seqType == "Request")
                            {
                                XmlNode infoNode = ((XmlNode)production.Tag).SelectSingleNode("Data1");
                                if (infoNode == xmlNode)
                                {
                                    treeView.BeginUpdate();
                                    // Empty text gives the plain bullet1 icon, and any text gives
                                    // the bullet2 done icon.
                                    if (xmlNode.InnerText == "")
                                    {
                                        production.ImageKey = "bullet1";
                                        production.SelectedImageKey = "bullet1";
                                    }
                                    else
                                    {
                                        production.ImageKey = "bullet2";
                                        production.SelectedImageKey = "bullet2";
                                    }
                                    treeView.EndUpdate();
                                    return;
                                }
                            }
                            else if (seqType == "Reply") // if user reply checkbox changes - filter/lamp status can be updated
                            {
                                // i counts Reply elements in document order and indexes
                                // production.Nodes, so the child tree nodes must appear in the
                                // same order as the Reply elements.
                                int i = 0;
                                XmlNodeList replies = ((XmlNode)production.Tag).SelectNodes("Reply");
                                foreach (XmlNode item in replies)
                                {
                                    if (item.SelectSingleNode("Command/Data1") == xmlNode)
                                    {
                                        string newText = item.Attributes["Caption"].Value;
                                        treeView.BeginUpdate();
                                        // Four parents up from Data1, past Command, Reply and
                                        // Sequence, is the Group. A Group captioned 'Request'
                                        // marks a filter or lamp reply, whose icon depends on its
                                        // settings rather than on having data.
                                        XmlAttribute attr = xmlNode.ParentNode.ParentNode.ParentNode.ParentNode.Attributes["Caption"];
                                        if (attr != null && attr.Value == "Request")
                                        {
                                            // An empty ValueType gives bullet1, valid settings
                                            // give bullet2, and invalid ones give the bullet3
                                            // warning icon.
                                            FilterLampReplySettings s = new FilterLampReplySettings(xmlNode.ParentNode.ParentNode);
                                            if(s.ValueType == "")
                                            {
                                                production.Nodes[i].ImageKey = "bullet1";
                                                production.Nodes[i].SelectedImageKey = "bullet1";
                                            }
                                            else if (s.IsValid)
                                            {
                                                production.Nodes[i].ImageKey = "bullet2";
                                                production.Nodes[i].SelectedImageKey = "bullet2";
                                            }
                                            else
                                            {
                                                production.Nodes[i].ImageKey = "bullet3";
                                                production.Nodes[i].SelectedImageKey = "bullet3";
                                            }
                                        }
                                        else
                                        {
                                            // Other replies need only non-empty data to be shown
                                            // as done.
                                            if (xmlNode.InnerText == "")
                                            {
                                                production.Nodes[i].ImageKey = "bullet1";
                                                production.Nodes[i].SelectedImageKey = "bullet1";
                                            }
                                            else
                                            {
                                                production.Nodes[i].ImageKey = "bullet2";
                                                production.Nodes[i].SelectedImageKey = "bullet2";
                                            }
                                        }
                                        treeView.EndUpdate();
                                        return;
                                    }
                                    i++;
                                }
                            }
                            else
                            {
                                // Ordinary sequences keep their data in Command/Data1, which is
                                // compared by reference with xmlNode.
                                XmlNode infoNode = ((XmlNode)production.Tag).SelectSingleNode("Command/Data1");
                                if (infoNode == xmlNode)
                                {
                                    treeView.BeginUpdate();
                                    if (xmlNode.InnerText == "")
                                    {
                                        production.ImageKey = "bullet1";
                                        production.SelectedImageKey = "bullet1";
                                    }
                                    else
                                    {
                                        production.ImageKey = "bullet2";
                                        production.SelectedImageKey = "bullet2";
                                    }
                                    treeView.EndUpdate();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds a TreeView for one connection. For devices at 2.20 or later, the normal groups
        /// go under a 'Device control' root, and non-IR connections also get a 'Device feedback'
        /// node tagged with the Feedback group. Older devices show every group at the top level.
        /// Drawing is suspended between BeginUpdate and EndUpdate, and the tree is fully expanded
        /// at the end.
        /// </summary>
        public void FillTreeView(TreeView treeView, ConnectionType type)
        {
            if (treeView != null)
            {
                // The same version test is repeated in the private overload, where it also decides
                // whether Reply nodes are shown.
                bool isSupportedByDevice = new Version(DeviceVersion) >= new Version(VERSION_SupportForNewFeedback);

                treeView.BeginUpdate();
                treeView.Nodes.Clear();
                // The shared imgList is assigned so that the bullet1, bullet2 and bullet3 keys
                // resolve.
                treeView.ImageList = imgList;

                if (isSupportedByDevice) // DEV v2.2+
                {
                    XmlNodeList content = GetNormalGroupList(type);
                    TreeNode production = new TreeNode("Device control");
                    // This root's Tag is a string, not an XmlNode.
                    production.Tag = "DeviceControl";
                    treeView.Nodes.Add(production);
                    FillTreeView(content, production, treeView);

                    if (type != ConnectionType.IR)
                    {
                        XmlNodeList feedbackContents = GetFeedbackGroupList(type);
                        TreeNode node = new TreeNode("Device feedback");
                        // Item(0) returns null when the connection has no Feedback group, and the
                        // node's Tag is then null; this node gets no children here.
                        node.Tag = feedbackContents.Item(0);
                        treeView.Nodes.Add(node);
                    }
                }
                else // DEV v2.1-
                {
                    // Older devices list all groups, Request included, at the top level because a
                    // null parent is passed.
                    XmlNodeList content = GetSequenceList(type);
                    FillTreeView(content, null, treeView);
                }

                treeView.ExpandAll();
                treeView.EndUpdate();
            }
        }

        /// <summary>
        /// Recursively adds Group, Sequence and Reply elements under treeNode, or at the top level
        /// when it is null, and sets each node's icon from its data. Hidden nodes and empty
        /// Miscellaneous groups are skipped. A group gets the done icon when every command, or
        /// every request sequence, in it has non-empty Data1. An exception stops the current level
        /// and is swallowed.
        /// </summary>
        void FillTreeView(XmlNodeList xmlNodes, TreeNode treeNode, TreeView treeView)
        {
            try
            {
                bool isSupportedByDevice = new Version(DeviceVersion) >= new Version(VERSION_SupportForNewFeedback);

                foreach (XmlNode node in xmlNodes)
                {
                    // Only these three element kinds become tree nodes; other children, such as
                    // Command or Data1, only affect icons.
                    if (node.Name == "Group" || node.Name == "Sequence" || node.Name == "Reply")
                    {
                        // if sequence doesn't support feedback, then don't show reply nodes..
                        if(isSupportedByDevice)
                        {
                            // From 2.20 on, Reply elements are left out of the tree.
                            if(node.Name == "Reply")
                            {
                                continue;
                            }
                        }

                        TreeNode production = null;
                        // An element with Visible='False' is left out together with all its
                        // descendants; any other value, or a missing attribute, shows it.
                        if (node.Attributes["Visible"] != null)
                        {
                            if (node.Attributes["Visible"].Value == "False")
                            {
                                continue;
                            }
                        }

                        // Top-level entries use the caption as both key and text; elements without
                        // a Caption are skipped at this level.
                        if (treeNode == null)
                        {
                            XmlAttribute temp = node.Attributes["Caption"];
                            if (temp != null)
                            {
                                if (temp.Value == "Miscellaneous")
                                {
                                    // A Miscellaneous group with no child nodes at all is not
                                    // shown.
                                    if (node.ChildNodes.Count == 0)
                                    {
                                        continue;
                                    }
                                }
                                production = treeView.Nodes.Add(temp.Value, temp.Value);
                                production.Tag = node;
                            }
                        }
                        else
                        {
                            XmlAttribute temp = node.Attributes["Caption"];
                            XmlAttribute tempName = node.Attributes["Name"];
                            if (temp != null)
                            {
                                if (tempName != null)
                                {
                                    // Elements with a Name attribute use it as the tree key and
                                    // the caption as the displayed text.
                                    production = treeNode.Nodes.Add(tempName.Value, temp.Value);
                                }
                                else
                                {
                                    if (temp.Value == "Miscellaneous")
                                    {
                                        if (node.ChildNodes.Count == 0)
                                        {
                                            continue;
                                        }
                                    }
                                    production = treeNode.Nodes.Add(temp.Value, temp.Value);
                                }
                                production.Tag = node;
                            }
                        }

                        if (production != null)
                        {
                            // Every new node starts with bullet1; the loop below can change it to
                            // bullet2, or to bullet3 for filter and lamp replies.
                            production.ImageKey = "bullet1";
                            production.SelectedImageKey = "bullet1";

                            XmlNodeList nodeList = node.ChildNodes;
                            foreach (XmlNode childNode in nodeList)
                            {
                                if (childNode.Name == "Command")
                                {
                                    XmlNode infoNode = childNode.SelectSingleNode("Data1");
                                    // Three parents up from a Reply's Command is the Group, so a
                                    // Caption of 'Request' marks a filter or lamp reply.
                                    XmlAttribute seqType = childNode.ParentNode.ParentNode.ParentNode.Attributes["Caption"];
                                    if (childNode.ParentNode.Name == "Reply" && seqType != null && seqType.Value == "Request")
                                    {
                                        FilterLampReplySettings s = new FilterLampReplySettings(childNode.ParentNode);
                                        if (s.ValueType == "")
                                        {
                                            production.ImageKey = "bullet1";
                                            production.SelectedImageKey = "bullet1";
                                        }
                                        else if (s.IsValid)
                                        {
                                            production.ImageKey = "bullet2";
                                            production.SelectedImageKey = "bullet2";
                                        }
                                        else
                                        {
                                            production.ImageKey = "bullet3";
                                            production.SelectedImageKey = "bullet3";
                                        }
                                    }
                                    else // if anything else, then it has to be data...
                                    {
                                        // Any other Command counts as done when its Data1 has
                                        // text; a Command without Data1 throws, which ends this
                                        // level.
                                        if (infoNode.InnerText != "")
                                        {
                                            production.ImageKey = "bullet2";
                                            production.SelectedImageKey = "bullet2";
                                        }
                                    }
                                }
                                else if (childNode.Name == "Data1")
                                {
                                    // Request sequences keep their data in a direct Data1 child.
                                    if (childNode.InnerText != "")
                                    {
                                        production.ImageKey = "bullet2";
                                        production.SelectedImageKey = "bullet2";
                                    }
                                }

                                // Group icons are decided from counts over all descendants. The
                                // counts are recomputed for each child, and which branch runs
                                // depends on whether that child is a Request sequence.
                                if (node.Name == "Group")
                                {
                                    if (childNode.Attributes["SequenceType"] != null && childNode.Attributes["SequenceType"].Value == "Request")
                                    {
                                        // A group of requests is done when every descendant
                                        // Sequence has a Data1 with text. The count must also be
                                        // non-zero, so an empty group keeps bullet1; 3 of 3 filled
                                        // gives bullet2, while 2 of 3 changes nothing.
                                        expectedNumberOfCommandsInGroup = node.SelectNodes(".//Sequence").Count;
                                        numberOfCommandsDone = node.SelectNodes(".//Sequence[Data1 != '']").Count;
                                        if (numberOfCommandsDone == expectedNumberOfCommandsInGroup && numberOfCommandsDone != 0)
                                        {
                                            production.ImageKey = "bullet2";
                                            production.SelectedImageKey = "bullet2";
                                        }
                                    }
                                    else
                                    {
                                        string valuTMP = node.Attributes["Caption"].Value;
                                        // Other groups compare all descendant Commands with those
                                        // whose Data1 has text; 4 of 4 gives bullet2, and 3 of 4
                                        // leaves the icon as it was.
                                        expectedNumberOfCommandsInGroup = node.SelectNodes(".//Command").Count;
                                        numberOfCommandsDone = node.SelectNodes(".//Command[Data1 != '']").Count;
                                        if (numberOfCommandsDone == expectedNumberOfCommandsInGroup && numberOfCommandsDone != 0)
                                        {
                                            production.ImageKey = "bullet2";
                                            production.SelectedImageKey = "bullet2";
                                        }
                                    }
                                }

                                

                            }

                            // Tag is set to the XML element for every created node, including
                            // entries whose Tag was already set above.
                            production.Tag = node;
                            // The recursion passes all child nodes; the name filter at the top of
                            // the loop drops those that are not Group, Sequence or Reply.
                            if (node.HasChildNodes)
                            {
                                FillTreeView(node.ChildNodes, production, treeView);
                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion
    }
}
