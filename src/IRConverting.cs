/*
 * Converts and checks infrared command codes held as arrays of four-digit hexadecimal words. Word
 * 0 picks the format, word 1 gives the carrier, words 2 and 3 give the burst-pair counts of the
 * first and second sequence, and the remaining words are the burst pairs. ConvertIRInput turns
 * comma-separated learned input into such a code as text, and InputMode decides how repeating
 * sequences are split. Checks report problems through ErrorReceived and return false or a feedback
 * value, while conversions wrap failures in DalroriaException. ConvertRawCodeToRC5 builds its
 * result in the shared ResBuffer field, and a helper object created in the constructor does the
 * hex conversions and tolerant comparisons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace ZenveDor
{
    #region EDS

    public class IRConverting
    {
        #region Enums_Delegates_Fields

        #region Delegates

        //Concrete delegates
        public delegate void EventHandlerString(String param);
        public delegate void EventHandlerStringArray(string[] data);
        public delegate void EventHandlerEmpty();

        #endregion

        private const byte RC5_RC5x_RC6_DEVIDER = 115;
        /// <summary>
        /// Allowed difference between two carrier words when CombineIRCommandsToToggleCommand
        /// decides whether two learned codes share a frequency.
        /// </summary>
        private const byte FREQ_TOLERANCE = 2;
        private const byte PULS_TOLERANCE = 10;
        /// <summary>
        /// Helper used for hex/decimal/binary conversion and for IsHexEqual comparisons; created
        /// once in the constructor and reused by every method.
        /// </summary>
        private GlobalHelperMethods methods = null;
        private ArrayList workBuffer = new ArrayList();
        private ArrayList ResBuffer = new ArrayList();

        //Constructor
        public IRConverting()
        {
            methods = new GlobalHelperMethods();
        }

        #region Properties

        private InputModes gInputMode;
        /// <summary>
        /// Chooses how ConvertIRInput splits the learned pulses: Intelligent looks for a first and
        /// a second sequence, while any other mode puts everything in the second sequence. It
        /// defaults to Direct, the first enum member.
        /// </summary>
        public InputModes InputMode
        {
            get { return gInputMode; }
            set { gInputMode = value; }
        }

        #endregion

        #endregion

        #region General_Conversions

        /// <summary>
        /// Starts as a no-op lambda, so IsValidIRCommand can call Invoke without checking for a
        /// subscriber; listeners replace or combine with it to receive localized error text.
        /// </summary>
        public EventHandlerString ErrorReceived = (c) => { };

        /// <summary>
        /// Compares element by element after casting each element to int, so elements that are not
        /// boxed ints throw InvalidCastException. Lists of different length are unequal, and two
        /// empty lists are equal.
        /// </summary>
        public bool compareArrays(ArrayList a1, ArrayList a2)
        {
            if (a1.Count != a2.Count)
                return false;
            for (int i = 0; i <= a1.Count - 1; i++)
            {
                if ((int)a1[i] != (int)a2[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Check if the IR command is legal based on its format.
        /// </summary>
        public bool IsValidIRCommand(string[] IRCommand)
        {
            try
            {
                if (IRCommand == null)
                    return false;

                // Four "0000" words form an empty code, which is accepted before any length or
                // frequency check.
                if (IRCommand.Length == 4 && IRCommand.All(s => s == "0000"))
                    return true;

                if (IRCommand.Length > 4)
                {
                    string irFormatCode = IRCommand[0];
                    // ConvertIRToFrequency returns -1 for an unreadable or zero word, which then
                    // fails the lower bound. For example, "006D" is 109, and 4145164 / 109 gives
                    // 38029, which is inside the range.
                    double frequency = ConvertIRToFrequency(IRCommand[1]);
                    int lowBound = 0;
                    int hightBound = 70000;
                    if (frequency <= lowBound || frequency >= hightBound)
                    {
                        ErrorReceived.Invoke(String.Format(Localization.Resources.ErrorInvalidIrCode, lowBound, hightBound));
                        return false;
                    }

                    IRFormats irFormat = GetIRFormat(irFormatCode);
                    switch (irFormat)
                    {
                        case IRFormats.InvalidCode:
                            ErrorReceived.Invoke(Localization.Resources.ErrorIrFormatNotLegal);
                            return false;

                        case IRFormats.RawOscilatedCode:
                        case IRFormats.ToggleCode:
                        // For every recognised format, the declared counts must add up to the
                        // pairs actually present. For example, header "0000 006D 0002 0001"
                        // followed by six words gives 2 + 1 = 3 and (10 - 4) / 2 = 3, so the code
                        // passes. An unreadable count word gives -1, which makes the sum disagree.
                        case IRFormats.RC5Code:
                            //check the the number of burst pairs in the following 2 sequences
                            int numberOfBurstPairsInFirstSequence = GetExpectedNumberOfBurstPairs(IRCommand[2]);
                            int numberOfBurstPairsInSecondSequence = GetExpectedNumberOfBurstPairs(IRCommand[3]);
                            int actualNumberOfBurstPairs = GetActualNumberOfBurstPairsInSequence(IRCommand);
                            if (numberOfBurstPairsInFirstSequence + numberOfBurstPairsInSecondSequence != actualNumberOfBurstPairs)
                            {
                                ErrorReceived.Invoke(Localization.Resources.ErrorIrBurstPairsNotCorrect);
                                return false;
                            }
                            break;
                    }

                    return true;
                }
                else
                {
                    // Codes with one to three words, or exactly four words that are not all zeros,
                    // are rejected here and reported as too short.
                    ErrorReceived.Invoke(Localization.Resources.ErrorIrCommandTooShort);
                }

                return false;
            }
            catch (Exception)
            {
                // Any exception, such as a failure inside the helper conversions, is reported
                // through ErrorReceived instead of being thrown.
                ErrorReceived.Invoke(Localization.Resources.ErrorInvalidIrCode2);
                return false;
            }
        }

        public string ConvertIRInput(String InputString)
        {
            String result = "";
            try
            {
                // A trailing comma is removed so the split does not produce an empty last field.
                // Empty input throws here and is wrapped as a warning below.
                if (InputString[InputString.Length - 1].Equals(','))
                    InputString = InputString.Remove(InputString.Length - 1);

                String sMarker = InputString.Replace("GC-IRL,", "");
                StringDictionary dict = new StringDictionary();

                // The split is made on the text that still carries the prefix, while sMarker has
                // it removed. Each letter A to D in sMarker is then replaced by a comma and the
                // pair of fields taken from fixed positions, after the letters are stripped from
                // that pair.
                string[] IR_source = InputString.Split(new Char[] { ',' });//IR commands available
                if (IR_source.Length >= 4)
                {
                    dict.Add("A", IR_source[2] + "," + IR_source[3]);
                    dict["A"] = dict["A"].Replace("A", "");
                    sMarker = sMarker.Replace("A", ","+dict["A"]);
                }
                if (IR_source.Length >= 6)
                {
                    dict.Add("B", IR_source[4] + "," + IR_source[5]);
                    dict["B"] = dict["B"].Replace("A", "");
                    dict["B"] = dict["B"].Replace("B", "");
                    sMarker = sMarker.Replace("B", ","+dict["B"]);
                }
                if (IR_source.Length >= 8)
                {
                    dict.Add("C", IR_source[6] + "," + IR_source[7]);
                    dict["C"] = dict["C"].Replace("A", "");
                    dict["C"] = dict["C"].Replace("B", "");
                    dict["C"] = dict["C"].Replace("C", "");
                    sMarker = sMarker.Replace("C", ","+dict["C"]);
                }
                if (IR_source.Length >= 10)
                {
                    dict.Add("D", IR_source[8] + "," + IR_source[9]);
                    dict["D"] = dict["D"].Replace("A", "");
                    dict["D"] = dict["D"].Replace("B", "");
                    dict["D"] = dict["D"].Replace("C", "");
                    dict["D"] = dict["D"].Replace("D", "");
                    sMarker = sMarker.Replace("D", ","+dict["D"]);
                }

                // After expansion, field 0 is the carrier value and the rest alternate as on and
                // off counts.
                String[] InputIR = sMarker.Split(new Char[] { ',' });

                result = String.Empty;

                int carierFreq = 4145146 / int.Parse(InputIR[0]);
                ArrayList inputPace = new ArrayList();

                // The header's carrier word is fixed here, and the two placeholders are filled
                // later with the pair counts of the first and second sequence.
                string strHeader = "0000 " + string.Format("{0:X4}", carierFreq) + " {0:X4} {1:X4}";
                for (int i = 1; i <= InputIR.Length - 1; i = i + 2)
                {
                    int op = int.Parse(InputIR[i]);
                    int pu = int.Parse(InputIR[i + 1]);

                    result = result + " " + string.Format("{0:X4}", op);
                    result = result + " " + string.Format("{0:X4}", pu);
                    // Gives the pair's duration as (on + off) * 1000 / carrier. For example,
                    // carrier 40000 with on 10 and off 800 gives 810000 / 40000 = 20.25, which is
                    // at least 20. The current text length is then recorded as the end of a
                    // sequence.
                    double d = 1.0 / int.Parse(InputIR[0]) * ((op + pu) * 1000);
                    if (d >= 20)
                    {
                        inputPace.Add(result.Length);
                    }
                }

                // With fewer than two long gaps, no sequence can be identified and the result is
                // the empty string.
                if (inputPace.Count > 1)
                {
                    if (gInputMode == InputModes.Intelligent)
                    {
                        // If the text up to the first gap equals the text between the first and
                        // second gaps, the signal repeats. Only one copy is kept, and it is
                        // declared as the second sequence with a first-sequence count of 0.
                        if (result.Substring(0, (int)inputPace[0]) == result.Substring((int)inputPace[0], (int)inputPace[1] - (int)inputPace[0]))
                        {
                            result = result.Substring(0, (int)inputPace[0]);
                            // Pairs are counted from the hex text, which starts with a space. For
                            // example, " 000A 0320" splits into three parts, so (3 - 1) / 2 = 1
                            // pair.
                            result = String.Format(strHeader, 0, ((result.Split(new Char[] { ' ' })).Length - 1) / 2) + result;
                        }
                        else
                        {
                            // The two sequences differ, so the first segment becomes the first
                            // sequence and the second segment becomes the second sequence. Any
                            // pulses after the second gap are dropped.
                            string result1 = result.Substring(0, (int)inputPace[0]);
                            string result2 = result.Substring((int)inputPace[0], (int)inputPace[1] - (int)inputPace[0]);
                            result = String.Format(strHeader, ((result1.Split(new Char[] { ' ' })).Length - 1) / 2, ((result2.Split(new Char[] { ' ' })).Length - 1) / 2) + result1 + result2;
                        }
                    }
                    else
                    {
                        // Outside Intelligent mode, all pulses are emitted unchanged and declared
                        // as the second sequence.
                        result = String.Format(strHeader, 0, ((result.Split(new Char[] { ' ' })).Length - 1) / 2) + result;
                    }
                }
                else
                {
                    result = "";
                }
            }
            catch (Exception)
            {
                throw (new DalroriaException(Localization.Resources.ErrorInIr, DalroriaException.DalroriaExceptionType.Warning));
            }
            return result;
        }

        /// <summary>
        /// Compares word by word with the helper's tolerant hex comparison, stopping at the first
        /// mismatch. The loop stops before the final word, so that word never affects the result.
        /// Arrays of different length are unequal, and two empty arrays are equal.
        /// </summary>
        public bool IsIRCommandsEqual(string[] command1, string[] command2, int tolerance)
        {
            int count1 = command1.Length;
            int count2 = command2.Length;

            if (count1 == count2)
            {
                for (int j = 0; j < count1 - 1; j++)
                    if (!methods.IsHexEqual(command1[j], command2[j], tolerance))
                        return false;

                //if there are no difference between the commands - return true
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Combine 2 raw IR commands into one RC5 toggle IR command
        /// </summary>
        public string[] CombineIRCommandsToToggleCommand(string[] firstCommand, string[] secondCommand)
        {
            List<string> resultCommand = new List<string>();
            try
            {
                // Both codes must be raw ("0000"), have carriers within FREQ_TOLERANCE of each
                // other and have identical first-sequence counts. If any of these fails, an empty
                // array is returned instead of throwing.
                bool rawCommand = firstCommand[0] == secondCommand[0];
                bool isRaw = firstCommand[0] == "0000";
                bool sameFrequency = methods.IsHexEqual(firstCommand[1], secondCommand[1], FREQ_TOLERANCE);
                bool isRepeatRaw = firstCommand[2] == secondCommand[2];

                if (rawCommand && isRaw && sameFrequency && isRepeatRaw)
                {
                    // The combined code takes the first code's carrier and places each source's
                    // second-sequence count in words 2 and 3. Then come the first code's pairs
                    // followed by the second code's pairs, so word 2 describes the first block and
                    // word 3 the second.
                    const string irType = "2000";
                    string frequency = firstCommand[1];
                    string firstLength = firstCommand[3];
                    string secondLength = secondCommand[3];

                    List<string> firstRest = firstCommand.ToList();
                    List<string> secondRest = secondCommand.ToList();
                    firstRest.RemoveRange(0, 4);
                    secondRest.RemoveRange(0, 4);
                
                    resultCommand.Add(irType);
                    resultCommand.Add(frequency);
                    resultCommand.Add(firstLength);
                    resultCommand.Add(secondLength);
                    resultCommand.AddRange(firstRest);
                    resultCommand.AddRange(secondRest);
                }
            }
            catch (Exception)
            {
                // Codes shorter than four words make the indexing or RemoveRange throw, and that
                // failure surfaces as an Error-level DalroriaException.
                throw (new DalroriaException(Localization.Resources.ErrorIrUnknown, DalroriaException.DalroriaExceptionType.Error));
            }

            return resultCommand.ToArray();
        }

        /// <summary>
        /// This method tests if a RC5 toggling IR command is valid.
        /// </summary>
        /// <param name="IRCode">an IR command</param>
        public IRFeedback IsValidToggleIRCode(string[] IRCode)
        {
            try
            {
                // An RC5 code is reported before any other check. For other codes, word 2 must be
                // "0000" and word 3 must be nonzero, meaning all pairs are in the second sequence.
                // Null or short arrays throw and map to NoIRCodeFound.
                if (IRCode[0] == "5000")
                {
                    return IRFeedback.CodeIsRC5Format;
                }
                else if (IRCode[2] != "0000" || IRCode[3] == "0000")
                {
                    return IRFeedback.CodeIsNotRepeat;
                }
            }
            catch (Exception)
            {
                return IRFeedback.NoIRCodeFound;
            }
            return IRFeedback.OK;
        }

        /// <returns>Returns a raw IR signal</returns>
        public string[] ConvertRC5ToRawCode(string[] IRcommand, bool OddEvenPress)
        {
            List<string> result = new List<string>();
            try
            {
                if (IRcommand.Length == 6)
                {
                    string irType = IRcommand[0];
                    string frequency = IRcommand[1];
                    string unused = IRcommand[2];
                    string repeats = IRcommand[3];
                    string toggle = IRcommand[4];
                    string channel = IRcommand[5];

                    // Only a six-word code with exactly these header words is accepted. For any
                    // other input the method returns an empty array.
                    bool legalRc5 = irType == "5000" && frequency == "0000" && unused == "0000" && repeats == "0001";
                    if (legalRc5)
                    {
                        string lowByte = methods.ConvertHexToBinary(toggle).PadLeft(8, '0');
                        string highByte = methods.ConvertHexToBinary(channel).PadLeft(8, '0');
                        ArrayList RC5Send = new ArrayList(5);
                        ArrayList RC5Command = new ArrayList(7);
                        ArrayList bitSequence = new ArrayList(14);

                        bitSequence.Add(true); // Start Bit 1
                        bool logicInvert = !(channel[1] == '1');
                        bitSequence.Add(logicInvert); // Start Bit 2

                        bitSequence.Add(OddEvenPress);

                        for (int i = 3; i < 8; i++)
                        {
                            if (lowByte[i] == '1')
                                bitSequence.Add(true);
                            else
                                bitSequence.Add(false);
                        }

                        for (int i = 2; i < 8; i++)
                        {
                            if (highByte[i] == '1')
                                bitSequence.Add(true);
                            else
                                bitSequence.Add(false);
                        }

                        int logicZeroFirstSpace = int.Parse("-0CA0", System.Globalization.NumberStyles.AllowHexSpecifier);
                        int logicZeroFirstMark = int.Parse("0020", System.Globalization.NumberStyles.AllowHexSpecifier);
                        int logicOneFirstSpace = int.Parse("-0020", System.Globalization.NumberStyles.AllowHexSpecifier);
                        int logicOneFirstMark = logicOneFirstSpace;
                        int logicZeroSecondMark = logicZeroFirstMark;

                        // For legal input, the returned array is these four header words.
                        result.Add("0000");
                        result.Add("0073");
                        result.Add("0000");
                        result.Add("0000");
                    }
                }
            }
            catch (Exception)
            {
                // Failures such as a toggle or channel word the helper cannot convert become an
                // Error-level DalroriaException.
                throw (new DalroriaException(Localization.Resources.ErrorInIr, DalroriaException.DalroriaExceptionType.Error));
            }
            return result.ToArray();
        }

        public string[] ConvertRawCodeToRC5(string[] IRcommand)
        {
            string[] Res;

            try
            {
                ArrayList inputArray = new ArrayList();
                //IRcommand should start at Index 4
                int freq = -1;
                // ResBuffer is a field, so it is cleared before each call builds its words.
                ResBuffer.Clear();
                // Output header words: RC5 format, zero carrier, zero first-sequence count and a
                // second-sequence count of 1.
                ResBuffer.Add(0x5000);//begin with recreating command words
                ResBuffer.Add(0);
                ResBuffer.Add(0);
                ResBuffer.Add(1);
                // Pulses are normalised to signed half-bit units of 32, with the sign alternating
                // between on and off.
                inputArray.Add(-32);//First Sequence of the packet always equals Delimiter. so insert this
                //convert raw IRcommand in the 1T pulse train
                for (int i = 4; i <= IRcommand.Length - 2; i++)
                {
                    freq = freq * -1;
                    if (int.Parse(methods.ConvertHexToDecimal(IRcommand[i])) > 42)
                    {
                        inputArray.Add(32 * freq);
                        inputArray.Add(32 * freq);
                    }
                    else
                    {
                        inputArray.Add(32 * freq);
                    }
                }
                int temp = inputArray.Count;
                // 27 units means the final off half was not represented, so one is appended to
                // reach the 28 units that make up 14 bits.
                if (temp == 27)
                {
                    inputArray.Add(-32);
                }

                ArrayList bitArray = new ArrayList();//now there are 1T pulses create 2T pulses
                // Each bit is read from the first unit of a pair of half-bits: a leading off half
                // (-32) is a 1 and a leading on half is a 0.
                for (int i = 0; i <= inputArray.Count - 1; i += 2)
                {
                    if ((int)(inputArray[i]) == -32)
                    {
                        bitArray.Add(1);// (long pulse) Every logic"1":Space & Signal Level+Low"
                    }
                    else
                    {
                        bitArray.Add(0);// (short pulse) Every logic"0":Signal Level+Low & Space 
                    }
                }

                // Anything other than 14 bits gives null, and ResBuffer is cleared so no partial
                // words remain.
                if (bitArray.Count != 14)
                {
                    ResBuffer.Clear();
                    return null;
                }
                else
                {
                    int output = 0;
                    for (int i = 0; i <= 4; i++)
                    {
                        // Bits 3 to 7 form the first data word, with bit 7 as the least
                        // significant bit. For example, bits 1,0,0,1,1 give 16 + 2 + 1 = 19,
                        // written as "0013".
                        output |= ((int)bitArray[7 - i]) << (i);
                    }
                    ResBuffer.Add(output);
                    output = 0;
                    for (int i = 0; i <= 5; i++)
                    {
                        // Bits 8 to 13 form the second data word, with bit 13 as the least
                        // significant bit.
                        output |= ((int)bitArray[13 - i] << i);
                    }
                    //Check for toogle flag and set bits if needed, this is done by the first respond
                    if ((int)bitArray[1] == 0)
                    {
                        //If the first bit is found to be 0, toggled = true - add 0x40 to the cmd
                        output |= 0x40;
                    }
                    ResBuffer.Add(output);

                    Res = new string[ResBuffer.Count];
                    //convert decimal to hex
                    for (int i = 0; i < Res.Length; i++)
                    {
                        // Each of the six words is written as four hex digits, giving "5000",
                        // "0000", "0000", "0001", the first data word and the second data word.
                        Res[i] = methods.ConvertDecimalToHex4(ResBuffer[i].ToString()).ToString();
                    }
                    return Res;
                }
            }
            catch (Exception)
            {
                throw (new DalroriaException(Localization.Resources.ErrorInIr, DalroriaException.DalroriaExceptionType.Error));
            }
        }

        #endregion

        #region Smart_Conversions

        /// <summary>
        /// Returns -1 when the word is empty, unreadable or outside 1 to 65535. The division is
        /// done in integers before the result becomes a double, so "006D" gives 38029 and not a
        /// fractional value.
        /// </summary>
        public double ConvertIRToFrequency(string IRcode)
        {
            double result = -1;
            try
            {
                string dec_value = methods.ConvertHexToDecimal(IRcode);
                if (dec_value != "")
                {
                    int int_value = int.Parse(dec_value);
                    if ((int_value >= 1) && (int_value <= 65535))
                        result = 4145164 / int_value;
                }
            }
            catch (Exception)
            {
                // Do Nothing
            }
            return result;
        }

        /// <summary>
        /// The value -1 from ConvertIRToFrequency gives the localized "unknown" text. Otherwise the
        /// value is scaled to one decimal, so 38029 becomes "38KHz".
        /// </summary>
        public string GetIRFrequencyDescription(double frequency)
        {
            try
            {
                if (frequency != -1)
                {
                    string freq = "";
                    if (frequency > 1000000)
                        freq = Math.Round(frequency / 1000000, 1) + "MHz";
                    else
                        if (frequency > 1000)
                            freq = Math.Round(frequency / 1000, 1) + "KHz";
                        else
                            freq = Math.Round(frequency, 1) + "Hz";
                    return Localization.Resources.CarrierFreq + " " + freq;
                }
            }
            catch (Exception)
            {
                // Do Nothing
            }

            return Localization.Resources.CarrierFreqUnknown;
        }

        /// <summary>
        /// Matches are exact and case-sensitive, and null or empty input is invalid. The enum
        /// values are the numeric readings of these words.
        /// </summary>
        public IRFormats GetIRFormat(string IRCode)
        {
            if (!string.IsNullOrEmpty(IRCode))
            {
                if (IRCode == "0000")
                    return IRFormats.RawOscilatedCode;

                else if (IRCode == "2000")
                    return IRFormats.ToggleCode;

                else if (IRCode == "5000")
                    return IRFormats.RC5Code;

                else
                    return IRFormats.InvalidCode;
            }
            else return IRFormats.InvalidCode;
        }

        /// <summary>
        /// Reads a hex count word as an integer. Null, empty or unconvertible input returns -1.
        /// </summary>
        public int GetExpectedNumberOfBurstPairs(string IRCode)
        {
            int result = -1;
            try
            {
                if (!string.IsNullOrEmpty(IRCode))
                {
                    string strValue = methods.ConvertHexToDecimal(IRCode);
                    if (strValue != "")
                        result = int.Parse(strValue);
                }
            }
            catch (Exception)
            {
                // Do Nothing
            }

            return result;
        }

        /// <summary>
        /// Counts pairs after the four header words using integer division, so an odd leftover word
        /// is ignored. For example, 11 words gives (11 - 4) / 2 = 3.
        /// </summary>
        public int GetActualNumberOfBurstPairsInSequence(string[] IRCommand)
        {
            return (IRCommand.Length - 4) / 2;
        }

        #endregion


        /// <summary>
        /// Used to get an inputmodes for the convertIRinput to use.
        /// </summary>
        public enum InputModes
        {
            Direct,
            Intelligent
        };

        /// <summary>
        /// Values match the numeric reading of word 0, and -1 marks any other word.
        /// </summary>
        public enum IRFormats
        {
            RawOscilatedCode = 0,
            ToggleCode = 2000,
            RC5Code = 5000,
            InvalidCode = -1
        }

        public enum ToggleLearningProgress
        {
            LearnFirstIRCode,
            LearnSecondIRCode,
            WaitingToLearnSecondIRCode,
            ErrorInFirstIRCode,
            ErrorInSecondIRCode,
            Done
        }

        /// <summary>
        /// Results of IsValidToggleIRCode: RC5 codes, codes with pairs outside the second sequence,
        /// and codes that could not be read at all.
        /// </summary>
        public enum IRFeedback
        {
            OK,
            CodeIsRC5Format,
            CodeIsNotRepeat,
            NoIRCodeFound
        }

    }
    #endregion

    /// <summary>
    /// Holds two integers set together by the constructor and exposed as public fields.
    /// </summary>
    class ValuePair
    {
        public ValuePair(int p1, int p2)
        {
            v1 = p1;
            v2 = p2;
        }

        public int v1;
        public int v2;

    }

}
