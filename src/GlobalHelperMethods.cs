using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Microsoft.Win32;

namespace ZenveDor
{
    /// <summary>
    /// Helpers shared by the device model, the IR conversions and the editing pages: XML
    /// get-or-create, number conversions, image handling, binding of edit controls to device
    /// nodes, the byte delay rules and the type and manufacturer list files.
    /// </summary>
    public class GlobalHelperMethods
    {
        /// <summary>
        /// Marks AddInfoImage2ThisImage can draw onto an image.
        /// </summary>
        public enum InfoImageAddOn
        {
            CommandDone,
            ValidatedByUser
        }

        /// <summary>
        /// The device node and the XPath below it that an edit control shows. InitControl keeps
        /// it in the control's Tag, and UpdateControl writes the control's value back there.
        /// </summary>
        public class ControlData
        {
            public XmlNode xmlNode;
            public string xPath;
        }

        #region XML

        /// <summary>
        /// Returns the attribute of the node, or appends it with the default value when missing.
        /// An existing attribute keeps its value.
        /// </summary>
        public static XmlAttribute GetOrCreateXmlAttribute(XmlNode node, string name, string defaultValue)
        {
            XmlAttribute attribute = node.Attributes[name];
            if (attribute == null)
            {
                attribute = node.OwnerDocument.CreateAttribute(name);
                attribute.Value = defaultValue;
                node.Attributes.Append(attribute);
            }
            return attribute;
        }

        /// <summary>
        /// Returns the first child element with the name, or appends an empty one when missing.
        /// </summary>
        public static XmlNode GetOrCreateXmlNode(XmlNode parent, string name)
        {
            XmlNode node = parent[name];
            if (node == null)
                node = parent.AppendChild(parent.OwnerDocument.CreateElement(name));
            return node;
        }

        #endregion

        #region Conversions

        /// <summary>
        /// "103" gives "0067". A text that is not a number throws.
        /// </summary>
        public string ConvertDecimalToHex4(string decimalValue)
        {
            return int.Parse(decimalValue).ToString("X4");
        }

        /// <summary>
        /// "0067" gives "103". A text that is not hex gives "".
        /// </summary>
        public string ConvertHexToDecimal(string hexValue)
        {
            int value;
            if (int.TryParse(hexValue, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
                return value.ToString();
            return "";
        }

        /// <summary>
        /// "0005" gives "101", without leading zeros. A text that is not hex throws.
        /// </summary>
        public string ConvertHexToBinary(string hexValue)
        {
            return Convert.ToString(Convert.ToInt32(hexValue, 16), 2);
        }

        /// <summary>
        /// True when the two hex numbers differ by no more than the tolerance, e.g. "006D" and
        /// "006F" with tolerance 2. A text that is not hex throws.
        /// </summary>
        public bool IsHexEqual(string hexValue1, string hexValue2, int tolerance)
        {
            return Math.Abs(Convert.ToInt32(hexValue1, 16) - Convert.ToInt32(hexValue2, 16)) <= tolerance;
        }

        /// <summary>
        /// Encrypts a credential (AES with a key fixed in the program) for an exported device
        /// file. The result is base64 text of the IV followed by the cipher bytes.
        /// </summary>
        public static string EncryptString(string text)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes("ZenveDor device credentials"));
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        /// <summary>
        /// Sequence names may hold letters, digits, spaces and - _ ( ) . + / only, so they stay
        /// usable as captions in XPath lookups.
        /// </summary>
        public static bool IsValidSequenceNameString(string name)
        {
            return Regex.IsMatch(name, @"^[\p{L}\p{N} \-_().+/]+$");
        }

        #endregion

        #region Images

        /// <summary>
        /// Draws a small round mark in the lower right corner: green for a finished command, blue
        /// for a device the user approved. With copy the given image stays untouched. No image
        /// gives no image.
        /// </summary>
        public Image AddInfoImage2ThisImage(Image image, bool copy, InfoImageAddOn addOn)
        {
            if (image == null)
                return null;
            Image result = copy ? new Bitmap(image) : image;
            using (Graphics g = Graphics.FromImage(result))
            {
                int size = Math.Max(result.Width / 2, 6);
                Rectangle mark = new Rectangle(result.Width - size, result.Height - size, size - 1, size - 1);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(addOn == InfoImageAddOn.CommandDone ? Brushes.LimeGreen : Brushes.RoyalBlue, mark);
                using (Pen pen = new Pen(Color.White, Math.Max(size / 6f, 1f)))
                {
                    g.DrawLines(pen, new PointF[] {
                        new PointF(mark.Left + mark.Width * 0.25f, mark.Top + mark.Height * 0.5f),
                        new PointF(mark.Left + mark.Width * 0.45f, mark.Top + mark.Height * 0.7f),
                        new PointF(mark.Left + mark.Width * 0.75f, mark.Top + mark.Height * 0.3f) });
                }
            }
            return result;
        }

        /// <summary>
        /// A copy of the image with the text drawn into the rectangle.
        /// </summary>
        public static Image AddTextOnImage(Image image, string text, Font font, Color color, RectangleF rectangle, StringFormat format)
        {
            Image result = new Bitmap(image);
            using (Graphics g = Graphics.FromImage(result))
            using (Brush brush = new SolidBrush(color))
            {
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                g.DrawString(text, font, brush, rectangle, format);
            }
            return result;
        }

        /// <summary>
        /// A copy of the image in the given size; with keepAspectRatio it fits inside that size
        /// with its proportions kept.
        /// </summary>
        public Image ScaleImage(Image image, Size size, bool keepAspectRatio)
        {
            if (keepAspectRatio)
            {
                float ratio = Math.Min((float)size.Width / image.Width, (float)size.Height / image.Height);
                size = new Size((int)(image.Width * ratio), (int)(image.Height * ratio));
            }
            return new Bitmap(image, size);
        }

        public string ConvertImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, format);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The image is copied out of the stream, so it does not depend on the stream afterwards.
        /// Text that is not base64 or not an image throws.
        /// </summary>
        public Image ConvertBase64ToImage(string base64)
        {
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(base64)))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }

        #endregion

        #region Control binding

        /// <summary>
        /// Binds the box to the inner text of the node at xPath and shows it.
        /// </summary>
        public void InitControl(EditBox editBox, XmlNode xmlNode, string xPath)
        {
            editBox.Tag = new ControlData { xmlNode = xmlNode, xPath = xPath };
            editBox.Text = xmlNode.SelectSingleNode(xPath).InnerText;
        }

        /// <summary>
        /// Binds the command field to the inner text of the node at xPath (hex bytes, or the IR
        /// words) and shows it.
        /// </summary>
        public void InitControl(CommandFieldControl commandField, XmlNode xmlNode, string xPath)
        {
            commandField.Tag = new ControlData { xmlNode = xmlNode, xPath = xPath };
            commandField.TextBoxesText = xmlNode.SelectSingleNode(xPath).InnerText;
        }

        /// <summary>
        /// Binds the spinner to the Value attribute of the node at xPath and shows it.
        /// </summary>
        public void InitControl(IntegerUpDown upDown, XmlNode xmlNode, string xPath)
        {
            upDown.Tag = new ControlData { xmlNode = xmlNode, xPath = xPath };
            upDown.Value = int.Parse(xmlNode.SelectSingleNode(xPath).Attributes["Value"].Value);
        }

        /// <summary>
        /// Binds the combo box to the Value attribute of the node at xPath and selects the item
        /// with that value; an empty value leaves the box blank.
        /// </summary>
        public void InitControl(UIComboBox comboBox, XmlNode xmlNode, string xPath)
        {
            comboBox.Tag = new ControlData { xmlNode = xmlNode, xPath = xPath };
            string value = xmlNode.SelectSingleNode(xPath).Attributes["Value"].Value;
            if (value != "")
                comboBox.SelectedValue = value;
            else
                comboBox.Text = "";
        }

        /// <summary>
        /// Writes the value of a control bound by InitControl back into its node: the text of a
        /// command field or edit box as inner text, a spinner's or combo box's value as the Value
        /// attribute (no selection stores ""). An unbound control is left alone.
        /// </summary>
        public void UpdateControl(object control)
        {
            ControlData data = (control as Control)?.Tag as ControlData;
            if (data == null)
                return;
            XmlNode node = data.xmlNode.SelectSingleNode(data.xPath);
            if (control is CommandFieldControl commandField)
                node.InnerText = commandField.TextBoxesText;
            else if (control is IntegerUpDown upDown)
                node.Attributes["Value"].Value = upDown.Value.ToString();
            else if (control is UIComboBox comboBox)
                node.Attributes["Value"].Value = comboBox.SelectedValue == null ? "" : comboBox.SelectedValue.ToString();
            else if (control is EditBox editBox)
                node.InnerText = editBox.Text;
        }

        #endregion

        #region Byte delay

        /// <summary>
        /// A sequence that says it uses a custom byte delay but has no whole number in
        /// CustomByteDelay is set back to the connection's delay (UseCustomByteDelay="False").
        /// </summary>
        public static void VerifyCustomByteDelay(XmlNode sequence)
        {
            XmlAttribute use = sequence.Attributes["UseCustomByteDelay"];
            XmlAttribute custom = sequence.Attributes["CustomByteDelay"];
            bool useCustom;
            int delay;
            if (use != null && bool.TryParse(use.Value, out useCustom) && useCustom
                && (custom == null || !int.TryParse(custom.Value, out delay)))
                use.Value = false.ToString();
        }

        /// <summary>
        /// The sequence's CustomByteDelay when UseCustomByteDelay is true, otherwise the
        /// ByteDelay@value in the Settings of its connection (RS232 or LAN); 0 when the file has
        /// none (before format 2.00).
        /// </summary>
        public static int GetByteDelay(XmlNode sequence)
        {
            XmlAttribute use = sequence.Attributes["UseCustomByteDelay"];
            XmlAttribute custom = sequence.Attributes["CustomByteDelay"];
            bool useCustom;
            int delay;
            if (use != null && bool.TryParse(use.Value, out useCustom) && useCustom
                && custom != null && int.TryParse(custom.Value, out delay))
                return delay;
            XmlNode connectionDelay = sequence.SelectSingleNode("ancestor::*[parent::Connections]/Settings/ByteDelay/@value");
            if (connectionDelay != null && int.TryParse(connectionDelay.Value, out delay))
                return delay;
            return 0;
        }

        #endregion

        #region Type and manufacturer lists

        /// <summary>
        /// The device types of the type list file (Settings.Paths.TypeListFile): Text = name,
        /// Value = GUID. The item with the all-zero GUID stands for "new type".
        /// </summary>
        public UIComboBoxItem[] GetTypeList()
        {
            return GetList(Settings.Paths.TypeListFile, "Type");
        }

        /// <summary>
        /// The manufacturers of the manufacturer list file, as GetTypeList.
        /// </summary>
        public UIComboBoxItem[] GetManufacturerList()
        {
            return GetList(Settings.Paths.ManufacturerListFile, "Manufacturer");
        }

        /// <summary>
        /// Appends the type with a new GUID to the type list file and returns that GUID.
        /// </summary>
        public string AddToTypeList(string name)
        {
            return AddToList(Settings.Paths.TypeListFile, "Type", name);
        }

        /// <summary>
        /// Appends the manufacturer with a new GUID to the manufacturer list file and returns that
        /// GUID.
        /// </summary>
        public string AddToManufacturerList(string name)
        {
            return AddToList(Settings.Paths.ManufacturerListFile, "Manufacturer", name);
        }

        /// <summary>
        /// A list file is a root element holding one element per entry, e.g.
        /// &lt;Type Name="Projector" GUID="..."/&gt;, in the order shown.
        /// </summary>
        private UIComboBoxItem[] GetList(string file, string element)
        {
            XmlDocument list = new XmlDocument();
            list.Load(file);
            List<UIComboBoxItem> items = new List<UIComboBoxItem>();
            foreach (XmlNode entry in list.DocumentElement.SelectNodes(element))
                items.Add(new UIComboBoxItem(entry.Attributes["Name"].Value, entry.Attributes["GUID"].Value));
            return items.ToArray();
        }

        private string AddToList(string file, string element, string name)
        {
            XmlDocument list = new XmlDocument();
            list.Load(file);
            string guid = Guid.NewGuid().ToString();
            XmlNode entry = list.DocumentElement.AppendChild(list.CreateElement(element));
            GetOrCreateXmlAttribute(entry, "Name", name);
            GetOrCreateXmlAttribute(entry, "GUID", guid);
            list.Save(file);
            return guid;
        }

        #endregion

        #region Application

        /// <summary>
        /// English (the built-in texts) and every language with a satellite resource folder beside
        /// the program.
        /// </summary>
        public static List<CultureInfo> GetInstalledApplicationCultures()
        {
            List<CultureInfo> cultures = new List<CultureInfo> { CultureInfo.GetCultureInfo("en") };
            string resources = Assembly.GetExecutingAssembly().GetName().Name + ".resources.dll";
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
            {
                if (culture.Name != "" && culture.Name != "en" && File.Exists(Path.Combine(Application.StartupPath, culture.Name, resources)))
                    cultures.Add(culture);
            }
            return cultures;
        }

        /// <summary>
        /// The install folder of an installed product, looked up by its display name in the
        /// Windows uninstall list; "" when it is not installed.
        /// </summary>
        public string GetInstalledPath(string productName)
        {
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
            {
                if (uninstall != null)
                {
                    foreach (string name in uninstall.GetSubKeyNames())
                    {
                        using (RegistryKey product = uninstall.OpenSubKey(name))
                        {
                            if (product != null && productName.Equals(product.GetValue("DisplayName")))
                                return (string)product.GetValue("InstallLocation", "");
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Starts the updater's setup when it is delivered beside the program; otherwise tells the
        /// user it was not found.
        /// </summary>
        public void InstallUpdaterIfExisting()
        {
            string setup = Path.Combine(Application.StartupPath, "DalroriaUpdaterSetup.exe");
            if (File.Exists(setup))
                Process.Start(setup);
            else
                MessageBox.Show(Localization.Resources.UpdaterSetupNotFoundMessage, Localization.Resources.UpdaterSetupNotFound, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
