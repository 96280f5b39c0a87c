using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Xunit;
using ZenveDor.VisualUserControls.LAN;
using ZenveDor.VisualUserControls.RS232;

namespace ZenveDor.Tests
{
    /// <summary>
    /// The LAN settings page with its PJLink timings and the feedback sequences with
    /// their replies, run through FormMain as the other window jobs.
    /// </summary>
    public partial class FormMainTests
    {
        private static T Field<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void LanPage_PjLinkTimingsRebuildTheLanSequences()
        {
            // As the program does when it shows the window: the window joins the LAN page.
            Call("FormMain_Load", form, EventArgs.Empty);
            Call("buttonCommandNew_Click", null, null);
            ButtonBar bar = Get<ButtonBar>("buttonBarLeft");
            SelectGroup("GroupLAN");
            // The LAN feedback page is opened before the PJLink sequences replace its sequences.
            TreeView lanTree = Get<TreeView>("treeViewLAN");
            OpenFeedbackPage(lanTree);
            Call("buttonBarLeft_GroupClick", bar, new GroupEventArgs(bar.SelectedGroup));

            // The timings dialog is given a source change time and OK; anything else is recorded
            // and cancelled as before.
            answerer.Stop();
            using (Timer timings = new Timer { Interval = 50 })
            {
                timings.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && f.Modal).ToArray())
                    {
                        if (f is LanTimings)
                        {
                            Field<IntegerUpDown>(f, "integerUpDownTimingSourceChange").Value = 5;
                            Field<Button>(f, "buttonOK").PerformClick();
                            continue;
                        }
                        shown.Add(f);
                        f.DialogResult = DialogResult.Cancel;
                    }
                };
                timings.Start();
                Field<UIComboBox>(LANSettings.Instance, "uiComboBoxProtocol").SelectedValue = "PJLink";
                // Chosen again, the timings replace every feedback sequence of the first run.
                Field<UIComboBox>(LANSettings.Instance, "uiComboBoxProtocol").SelectedValue = "TCP";
                Field<UIComboBox>(LANSettings.Instance, "uiComboBoxProtocol").SelectedValue = "PJLink";
            }

            XmlNode lan = Device.SelectSingleNode("Root/Device/Connections/LAN");
            XmlNode source = lan.SelectSingleNode("Sequences/Group[@Caption='Source']/Sequence[@Caption='RGB-1 (11)']");
            Assert.Equal("4352", lan.SelectSingleNode("Settings/PortNumber/@Value").Value);
            Assert.Equal("5", source.SelectSingleNode("Command/Lock2/@Value").Value);
            Assert.Equal(4, lan.SelectNodes("Sequences/Group[@Caption='Feedback']/FeedbackSequence").Count);
            OpenFeedbackPage(lanTree);
            Assert.Equal(4, Field<Panel>(Get<Control>("rs232Feedback"), "panelSequences").Controls.OfType<FeedbackSequenceControl>().Count(c => ((XmlNode)c.Tag).ParentNode != null));
            // Each power state has its own reply: %1POWR=0 to 3, ERR3 and ERR4.
            Assert.Equal(6, lan.SelectNodes("Sequences/Group/FeedbackSequence[@Caption='Power status']/Replies/Reply/Data").Cast<XmlNode>().Select(d => d.InnerText).Distinct().Count());
            Assert.Empty(shown);
        }

        [Fact]
        public void Feedback_SequenceWithAReplyLinkedToASequenceIsSaved()
        {
            Open("feedback.dvc");
            // Feedback sequences come with format 2.20.
            Device.SetDeviceVersion("2.50", false);
            SelectGroup("GroupRS232");
            sequenceName = "Lamp";
            Call("buttonCommandAddFeedback_Click", null, null);
            sequenceName = "On state";
            Call("buttonCommandAddReply_Click", null, null);

            Control replies = Field<Panel>(Field<Control>(Get<Control>("rs232Feedback"), "repliesUC"), "panelReplies");
            FeedbackSequenceReplyControl reply = replies.Controls.OfType<FeedbackSequenceReplyControl>()
                .Single(r => r.replyNode.Attributes["Caption"].Value == "On state");
            UIComboBox link = Field<UIComboBox>(reply, "uiComboBoxLinkToSequence");
            link.SelectedItem = link.Items.Cast<UIComboBoxItem>().Single(i => i.Text == "On");
            // A second reply linked to "Off" keeps that link when it is refused "On", linked once.
            sequenceName = "Off state";
            Call("buttonCommandAddReply_Click", null, null);
            UIComboBox link2 = Field<UIComboBox>(replies.Controls.OfType<FeedbackSequenceReplyControl>()
                .Single(r => r.replyNode.Attributes["Caption"].Value == "Off state"), "uiComboBoxLinkToSequence");
            link2.SelectedItem = link2.Items.Cast<UIComboBoxItem>().Single(i => i.Text == "Off");
            link2.SelectedItem = link2.Items.Cast<UIComboBoxItem>().Single(i => i.Text == "On");
            Call("buttonCommandSave_Click", null, null);

            XmlDocument saved = new XmlDocument();
            saved.Load(Path.Combine(folder, "feedback.dvc"));
            XmlNode rs232 = saved.SelectSingleNode("Root/Device/Connections/RS232/Sequences");
            Assert.Equal(rs232.SelectSingleNode("Group/Sequence[@Caption='On']/@Name").Value,
                rs232.SelectSingleNode("Group[@Caption='Feedback']/FeedbackSequence[@Caption='Lamp']/Replies/Reply[@Caption='On state']/MappedToSeq/@Value").Value);
            Assert.Equal(rs232.SelectSingleNode("Group/Sequence[@Caption='Off']/@Name").Value,
                rs232.SelectSingleNode("Group[@Caption='Feedback']/FeedbackSequence[@Caption='Lamp']/Replies/Reply[@Caption='Off state']/MappedToSeq/@Value").Value);
            Assert.DoesNotContain(shown, f => f.Text == Localization.Resources.Error);

            // Two sequences added while the page is open: the one selected, the last, may not be
            // renamed to the other's name.
            foreach (string name in new[] { "Input", "Output" })
            {
                sequenceName = name;
                Call("buttonCommandAddFeedback_Click", null, null);
            }
            sequenceName = "Input";
            Call("SequenceRename", (XmlNode)null);
            Assert.Equal(new[] { "Lamp", "Input", "Output" }, Device.SelectNodes("Root/Device/Connections/RS232/Sequences/Group/FeedbackSequence/@Caption").Cast<XmlNode>().Select(c => c.Value));

            // Rebuilding the list, as Duplicate does, disposes the sequence controls it replaces.
            FeedbackSequenceControl first = Field<Panel>(Get<Control>("rs232Feedback"), "panelSequences").Controls.OfType<FeedbackSequenceControl>().First();
            Call("SequenceDuplicate", (XmlNode)null);
            Assert.True(first.IsDisposed);
        }
    }
}
