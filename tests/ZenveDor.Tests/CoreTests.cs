/*
 * Exercises the device model and the IR and reply conversions without opening any window. Device
 * tests write the sample XML to a temporary file and load it into the one shared XMLDataHolder
 * through LoadSample. IR tests build a fresh IRConverting each. Reply tests build small
 * XmlDocuments and change an attribute after constructing FilterLampReplySettings, so IsValid is
 * shown to follow the node as it is when read.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace ZenveDor.Tests
{
    /// <summary>
    /// The device model (load, version conversion) and the IR conversions, with the rules
    /// and error paths they rest on. XMLDataHolder is a singleton, so every test loads its own
    /// copy of the sample into the one instance. None of these reads Settings (the registry).
    /// </summary>
    public class CoreTests
    {
        /// <summary>
        /// One temporary folder is shared by all tests in this class; LoadSample creates it on
        /// demand, and MissingDeviceFileIsNotLoaded relies on nothing ever writing missing.dvc into
        /// it.
        /// </summary>
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "ZenveDorCoreTests");

        /// <summary>
        /// A small 2.50 device with an IR, an RS232 and a LAN power-on sequence, and an RS232 reply,
        /// request and feedback sequence.
        /// </summary>
        private const string SampleDevice = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Root><Device Caption=""X1"" PanelMinSW=""2.50"" Version=""1"" UserApproved=""False"" Plugin=""False"" LastChange=""14-12-2024 11:27:00"" Certified="""">
 <ChangeCounter>638697604200000000</ChangeCounter><Description>Sample</Description><ModelNumbers>X1</ModelNumbers><Image/>
 <Type Name=""Projector"" GUID=""11111111-1111-1111-1111-111111111111""><Image/></Type>
 <Manufacturer Name=""Acme"" GUID=""22222222-2222-2222-2222-222222222222""><Image/></Manufacturer><ConnectionDiagram/>
 <Connections>
  <IR><Settings><IRToggleLearning Value=""False""/><IRLearningMode Value=""Normal""/></Settings>
   <Sequences><Group Caption=""Power"" DeviceMenu=""True"">
     <Sequence Name=""a0000000-0000-0000-0000-000000000001"" Caption=""On"" DeviceMenu=""True"" ProjectMenu=""True"" Selectable=""True"" SequenceType=""PowerOn"" UseHeaderFooter=""True"">
      <Image/><Description/><Command><Data1>0000 0067 0000 0003 0064 0032 000A 000A 000A 0384</Data1><Data2/>
      <Lock1 Value=""100""/><Lock2 Value=""2""/><WarmUpTime Value=""0""/><OnToOffTime Value=""0""/></Command></Sequence></Group>
    <Group Caption=""Control"" DeviceMenu=""True""/><Group Caption=""Miscellaneous"" DeviceMenu=""True""/></Sequences></IR>
  <RS232><Settings><BaudRate Value=""3""/><DataBit Value=""0""/><Parity Value=""0""/><StopBit Value=""0""/><Header/><Footer>0D</Footer><ByteDelay value=""0""/>
    <Username Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/>
    <Password Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/></Settings>
   <Sequences><Group Caption=""Power"" DeviceMenu=""True"">
     <Sequence Name=""b0000000-0000-0000-0000-000000000001"" Caption=""On"" DeviceMenu=""True"" ProjectMenu=""True"" Selectable=""True"" SequenceType=""PowerOn"" UseHeaderFooter=""True""><Image/>
      <Reply Name=""b0000000-0000-0000-0000-000000000002"" Caption=""Reply"" DeviceMenu=""True"" ProjectMenu=""True"" Selectable=""True"" SequenceType=""Reply"" UseHeaderFooter=""True"">
       <Image/><Command><Data1>4F4B</Data1><SeekOffset Value=""0""/></Command></Reply>
      <Description/><Command><Data1>504F57523D31</Data1><Data2/><Lock1 Value=""100""/><Lock2 Value=""2""/></Command></Sequence></Group>
    <Group Caption=""Control"" DeviceMenu=""True""/>
    <Group Caption=""Request"" DeviceMenu=""True""><Sequence Name=""b0000000-0000-0000-0000-000000000003"" Caption=""Power status"" DeviceMenu=""True"" ProjectMenu=""True"" Selectable=""True"" SequenceType=""Request"" UseHeaderFooter=""True""><Image/><Data1/><Interval Value=""3000""/></Sequence></Group>
    <Group Caption=""Miscellaneous"" DeviceMenu=""True"" ProjectMenu=""True""/>
    <Group Caption=""Feedback""><FeedbackSettings><MinimumDelayBetweenRequestCommands Value=""1000""/></FeedbackSettings>
     <FeedbackSequence Name=""b0000000-0000-0000-0000-000000000004"" Caption=""Power status"" Mode=""Pull""><RequestCommand>504F57523F</RequestCommand><RequestInterval Value=""3000""/>
      <ReplyDataType Value=""String""/><ReplyNumberRange Min=""0"" Max=""0""/><ReplyByteOffset Value=""0""/><ReplyValueType Value=""String""/><ReplyValueFormat Value=""Decimal""/>
      <ReplyThousandSeperator Value=""None""/><ReplyTimeFormat Value=""Hours""/><ReplyByteOrder Value=""MSB""/><ReplyMaxNumberOfBytesForValue Value=""Unknown""/>
      <Replies><Reply Caption=""On Reply"" Guid=""b0000000-0000-0000-0000-000000000002""><Data>4F4E</Data><MappedToSeq Value=""b0000000-0000-0000-0000-000000000001""/></Reply></Replies>
     </FeedbackSequence></Group></Sequences></RS232>
  <LAN><Settings><PortNumber Value=""4352""/><Protocol Value=""TCP""/><Header/><Footer>0D</Footer><ByteDelay value=""0""/>
    <Username Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/><Password Value="""" Required=""false"" Default="""" ValueHex="""" SearchString="""" SearchStringHex=""""/><WrongPasswordString/></Settings>
   <Sequences><Group Caption=""Power"" DeviceMenu=""True"">
     <Sequence Name=""c0000000-0000-0000-0000-000000000001"" Caption=""On"" DeviceMenu=""True"" ProjectMenu=""True"" Selectable=""True"" SequenceType=""PowerOn"" UseHeaderFooter=""True""><Image/>
      <Description/><Command><Data1>504F57523D31</Data1><Data2/><Lock1 Value=""100""/><Lock2 Value=""2""/></Command></Sequence></Group>
    <Group Caption=""Control"" DeviceMenu=""True""/><Group Caption=""Request"" DeviceMenu=""True""/><Group Caption=""Miscellaneous"" DeviceMenu=""True""/>
    <Group Caption=""Feedback""><FeedbackSettings><MinimumDelayBetweenRequestCommands Value=""1000""/></FeedbackSettings></Group></Sequences></LAN>
 </Connections></Device></Root>";

        /// <summary>
        /// Writes the sample to a file of its own and loads it into the singleton, discarding
        /// whatever an earlier test left there.
        /// </summary>
        private static XMLDataHolder LoadSample(string name)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(folder);
            // WriteAllText overwrites the file, so a test that runs again starts from the
            // unchanged sample rather than from a copy an earlier run edited.
            File.WriteAllText(path, SampleDevice);
            XMLDataHolder device = XMLDataHolder.Instance;
            // The shared instance is marked saved before the load, here and in
            // MissingDeviceFileIsNotLoaded, so every load starts from the same state whatever an
            // earlier test edited.
            device.IsSaved = true;
            // Asserting inside the helper makes a failed load fail the calling test here, not
            // later on a null node.
            Assert.True(device.LoadExisting(path, false));
            return device;
        }

        [Fact]
        public void DeviceVersionGoesDownTo170AndBackUpTo250()
        {
            XMLDataHolder device = LoadSample("version.dvc");

            // Lowering to 1.70 must strip what that format lacks: the RS232 byte delay, the
            // Feedback group and the model numbers.
            device.SetDeviceVersion("1.70", false);
            Assert.Equal("1.70", device.DeviceVersion);
            Assert.Null(device.SelectSingleNode("Root/Device/Connections/RS232/Settings/ByteDelay"));
            Assert.Null(device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']"));
            Assert.Null(device.SelectSingleNode("Root/Device/ModelNumbers"));

            // Raising back to 2.50 must put those parts back; the byte delay is checked by its
            // lower-case value attribute, the spelling the sample also uses.
            device.SetDeviceVersion("2.50", false);
            Assert.Equal("2.50", device.DeviceVersion);
            Assert.NotNull(device.SelectSingleNode("Root/Device/Connections/RS232/Settings/ByteDelay/@value"));
            Assert.NotNull(device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']"));
            // WrongPasswordString is in the LAN settings of the sample, so this checks it survives
            // the round trip through 1.70.
            Assert.NotNull(device.SelectSingleNode("Root/Device/Connections/LAN/Settings/WrongPasswordString"));
            // The conversions changed the shared device; marking it saved keeps that change from
            // carrying into the next test.
            device.IsSaved = true;
        }

        [Fact]
        public void RawRc5CodeBecomesRc5AddressAndCommand()
        {
            IRConverting ir = new IRConverting();
            // Ten timing pairs (twenty words after the four-word header, matching its count word
            // 000A) of a raw code the converter is to read as RC5.
            string[] raw = "0000 0073 0000 000A 0020 0020 0040 0020 0020 0020 0020 0040 0040 0040 0020 0020 0020 0020 0040 0040 0040 0040 0020 0CA0".Split(' ');

            string[] rc5 = ir.ConvertRawCodeToRC5(raw);

            // The result is a six-word code; by the test's name, its last two words hold the
            // address and the command.
            Assert.Equal("5000 0000 0000 0001 0005 0035", string.Join(" ", rc5));
            // The converted code must be recognised as RC5 by the toggle check, so the two methods
            // agree on the format.
            Assert.Equal(IRConverting.IRFeedback.CodeIsRC5Format, ir.IsValidToggleIRCode(rc5));
            // The learning dialog keeps one converter: a second code holds only its own words.
            Assert.Equal(rc5, ir.ConvertRawCodeToRC5(raw));
        }

        [Fact]
        public void TwoRawCodesCombineIntoOneToggleCode()
        {
            IRConverting ir = new IRConverting();

            // Both codes have two timing pairs but different carrier words, 006D and 006F.
            string[] toggle = ir.CombineIRCommandsToToggleCommand(
                "0000 006D 0000 0002 0155 00AA 0015 0640".Split(' '),
                "0000 006F 0000 0002 0156 00AB 0016 0641".Split(' '));

            // Trace: the first word becomes 2000, the carrier is taken from the first code (006F
            // is dropped), then come two 0002 words matching each code's pair count of 2. The
            // first code's four timing words follow, then the second's.
            Assert.Equal("2000 006D 0002 0002 0155 00AA 0015 0640 0156 00AB 0016 0641", string.Join(" ", toggle));
        }

        [Fact]
        public void StringReplyInDecimalNeedsAThousandSeparator()
        {
            XmlDocument doc = new XmlDocument();
            // A Decimal String reply with an empty ThousandSeparator value; the other settings are
            // filled so that this one value decides validity.
            doc.LoadXml("<Reply><Command><Data1>4C414D50</Data1><SeekOffset Value=\"4\"/><ValueType Value=\"String\"/>"
                + "<ValueFormat Value=\"Decimal\"/><ThousandSeparator Value=\"\"/><TimeFormatString Value=\"Hours\"/><MaxBytes Value=\"5\"/></Command></Reply>");
            FilterLampReplySettings reply = new FilterLampReplySettings(doc.DocumentElement);
            Assert.False(reply.IsValid);

            // The document is changed after the reply object was built, and IsValid then turns
            // true, so the check reads the node at call time.
            doc.SelectSingleNode("//ThousandSeparator/@Value").Value = "None";
            Assert.True(reply.IsValid);
        }

        [Fact]
        public void BinaryReplyOfSeveralBytesNeedsAByteOrder()
        {
            XmlDocument doc = new XmlDocument();
            // A Binary reply of two bytes whose ByteOrder is empty.
            doc.LoadXml("<Reply><Command><Data1>4C</Data1><ValueType Value=\"Binary\"/><TimeFormatBinary Value=\"Hours\"/>"
                + "<NumberOfBytes Value=\"2\"/><ByteOrder Value=\"\"/></Command></Reply>");
            FilterLampReplySettings reply = new FilterLampReplySettings(doc.DocumentElement);
            Assert.False(reply.IsValid);

            // With one byte the empty byte order no longer matters and the reply becomes valid.
            doc.SelectSingleNode("//NumberOfBytes/@Value").Value = "1";
            Assert.True(reply.IsValid);
        }

        [Fact]
        public void NodeWithoutCommandIsNotAReply()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Sequence/>");
            // A node with no Command child is refused by the constructor with ArgumentException
            // instead of giving an object that fails later.
            Assert.Throws<ArgumentException>(() => new FilterLampReplySettings(doc.DocumentElement));
        }

        [Fact]
        public void MissingDeviceFileIsNotLoaded()
        {
            // The shared instance is used directly, with no sample written, so LoadExisting sees a
            // path that does not exist.
            XMLDataHolder device = XMLDataHolder.Instance;
            device.IsSaved = true;
            // A missing file is reported by a false result, not by an exception.
            Assert.False(device.LoadExisting(Path.Combine(folder, "missing.dvc"), false));
        }

        [Fact]
        public void LearnedTextWithoutCarrierIsAnIrError()
        {
            IRConverting ir = new IRConverting();
            // The learned text is rejected by throwing DalroriaException rather than returning a
            // converted code.
            Assert.Throws<DalroriaException>(() => ir.ConvertIRInput("GC-IRL,0,100,50,10,900"));
        }

        [Fact]
        public void ProntoCodeWithWrongPairCountIsRejected()
        {
            IRConverting ir = new IRConverting();
            string error = null;
            // Errors from IsValidIRCommand arrive through this callback, so the test captures the
            // message instead of expecting an exception.
            ir.ErrorReceived = message => error = message;

            // The header declares four timing pairs (0004) but only four words, two pairs, follow;
            // the mismatch gives false and reports a message.
            Assert.False(ir.IsValidIRCommand("0000 0067 0000 0004 0064 0032 000A 0384".Split(' ')));
            Assert.NotNull(error);
        }
    }
}
