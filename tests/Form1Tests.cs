/*
 * Exercises Form1 without a user. Each test builds a fresh window, reaches its private fields and
 * handlers by reflection, and drives scan, selection, run/stop, typing and writes in a user's
 * order. The network comes from Slaves.txt beside the test binary, and Dispose stops sampling
 * before restoring that file. Timer ticks are called directly, so values are read right after one
 * tick. Any modal box is closed as it appears, leaving its text in Message.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EasyNavigator_GUI;
using Xunit;

// The engine is static and Network.txt is one file: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EasyNavigator_GUI.Tests
{
    // Drives Form1 as Program creates it, through its own handlers, against the wire file beside the built program.
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// This is the folder the engine reads its wire from, so edits here change what the next
        /// scan or cycle sees.
        /// </summary>
        static readonly string Wire = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slaves.txt");
        /// <summary>
        /// Captured before any test edits the wire, so Dispose can restore it even after a
        /// deletion.
        /// </summary>
        readonly string WireText = File.ReadAllText(Wire);
        readonly CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
        readonly Form1 form = new Form1();
        /// <summary>
        /// Stays null until a message box is shown, so a test can assert that none appeared.
        /// </summary>
        string Message;

        public Form1Tests()
        {
            form.Show();
            // The message box is modal: note its text and close it as a user would.
            Form box = Get<Form>("myMessBox");
            // The box's first label holds the message. Closing the box returns from ShowDialog, so
            // the handler that opened it can finish.
            box.Shown += (s, e) => { Message = box.Controls.OfType<Label>().First().Text; box.Close(); };
        }

        public void Dispose()
        {
            // Sampling must stop before the wire is rewritten and the form disposed. The Run/Stop
            // handler toggles, so it is called only while running.
            if (Get<bool>("bRunStop"))
                Call("buttonRunStop_Click");
            File.WriteAllText(Wire, WireText);
            form.Dispose();
            Thread.CurrentThread.CurrentCulture = Culture;
        }

        T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelled field ends in a
            // NullReferenceException here.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Call(string handler, object sender = null, EventArgs e = null)
        {
            // A missing e becomes EventArgs.Empty. Exceptions from the handler arrive wrapped in
            // TargetInvocationException.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sender, e ?? EventArgs.Empty });
        }

        void Tick()
        {
            Call("Timer_RefreshData_Tick");
        }

        string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        // Selects the node at this path below the interface node.
        void Select(string path)
        {
            // Nodes[0] is the interface node. Each path part is then matched by exact text, and
            // First throws if one is absent.
            TreeNode node = Get<TreeView>("treeViewNetwork").Nodes[0];
            foreach (string name in path.Split('\\'))
                node = node.Nodes.Cast<TreeNode>().First(n => n.Text == name);
            Call("treeViewNetwork_AfterSelect_1", null, new TreeViewEventArgs(node));
        }

        // What typing leaves in a box: the new text, the caret, and the box marked as modified by the user.
        void Enter(string box, string text, int caret = 0)
        {
            TextBox textBox = Get<TextBox>(box);
            textBox.Text = text;
            textBox.SelectionStart = caret;
            // Assigning Text resets Modified, so it is set afterwards and before the handler runs.
            textBox.Modified = true;
            Call(box + "_TextChanged", textBox);
        }

        // A key in Bin_0 as the box takes it: KeyDown, then KeyPress for the digit 1; what neither handles edits the text,
        // replacing the selection (Delete with none: the digit after the caret).
        void Press(Keys key, int start, int length = 0)
        {
            TextBox bin = Get<TextBox>("textBoxEntryValueBin_0");
            bin.Select(start, length);
            KeyEventArgs down = new KeyEventArgs(key);
            KeyPressEventArgs press = new KeyPressEventArgs('1');
            Call("textBoxEntryValueBin_KeyDown", bin, down);
            // KeyPress is sent only for the digit key, and only when KeyDown left the event
            // unhandled.
            if (key == Keys.D1 && !down.Handled)
                Call("textBoxEntryValueBin_0_KeyPress", bin, press);
            if (down.Handled || press.Handled)
                return;
            string typed = key == Keys.D1 ? "1" : "";
            // For example, Press(Keys.D1, 17, 1) on 10000000  00000000 replaces the selected last
            // digit with 1, leaving the caret at 18.
            int removed = key == Keys.Delete ? Math.Max(bin.SelectionLength, 1) : bin.SelectionLength;
            Enter("textBoxEntryValueBin_0", bin.Text.Remove(bin.SelectionStart, removed).Insert(bin.SelectionStart, typed), bin.SelectionStart + typed.Length);
        }

        static string[] Names(TreeNode node)
        {
            return node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void TheWindowOpens()
        {
            Assert.True(form.Visible);
            Assert.Equal("Easy Navigator V_1.0", form.Text);
            Assert.True(Get<Button>("buttonScan").Visible);
            Assert.False(Get<Button>("buttonRunStop").Visible);
        }

        [Fact]
        public void ScanFillsTheTreeWithSlavesPdosAndEntries()
        {
            Call("buttonScan_Click");
            TreeNode root = Get<TreeView>("treeViewNetwork").Nodes[0];
            Assert.Equal(new[] { "1 Digital IO", "2 Analog IO", "3 Long IO" }, Names(root));
            Assert.Equal(new[] { "Digital Inputs", "Digital Outputs" }, Names(root.Nodes[0]));
            Assert.Equal(new[] { "DI_0", "DI_1", "DI_2", "DI_Counter", "DI_Status" }, Names(root.Nodes[0].Nodes[0]));
            Assert.Equal(new[] { "LO_Lint", "LO_Ulint", "LO_Lreal" }, Names(root.Nodes[2].Nodes[1]));
            // 9 = three slaves, each counting 1 for its inputs and 2 for its outputs; with one
            // slave gone, a later case expects 6.
            Assert.Equal(9, Get<int>("ExpectedWkc"));
            Assert.True(Get<Button>("buttonRunStop").Visible);
        }

        /// <summary>
        /// An index reads byte.bit in its image: 7.0 is input bit 56, and 0.2 is output bit 2.
        /// </summary>
        [Theory]
        [InlineData(@"2 Analog IO\Analog Inputs\AI_Dint", "Analog IO", "Analog Inputs", "INPUT", "DINT", "32", "7.0")]
        [InlineData(@"1 Digital IO\Digital Outputs\DO_2", "Digital IO", "Digital Outputs", "OUTPUT", "BOOL", "1", "0.2")]
        public void SelectingAnEntryShowsItsDetails(string path, string slave, string pdo, string type, string dataType, string bitSize, string index)
        {
            Call("buttonScan_Click");
            Select(path);
            Assert.Equal(slave, Text("textBoxSlaveName"));
            Assert.Equal(pdo, Text("textBoxPdoName"));
            Assert.Equal(type, Text("textBoxPdoType"));
            Assert.Equal(path.Split('\\')[2], Text("textBoxEntryName"));
            Assert.Equal(dataType, Text("textBoxEntryDataType"));
            Assert.Equal(bitSize, Text("textBoxEntryBitSize"));
            Assert.Equal(index, Text("textBoxEntryIndex"));
        }

        [Fact]
        public void ScanWithNoSlavesSaysSoAndLeavesRunHidden()
        {
            // A comment-only file still exists, so the scan reaches the engine and counts zero
            // slaves.
            File.WriteAllText(Wire, "# no slaves on the wire\n");
            Call("buttonScan_Click");
            Assert.StartsWith("No slaves found!", Message);
            Assert.False(Get<Button>("buttonRunStop").Visible);
        }

        [Fact]
        public void AboutShowsTheEngineVersion()
        {
            Call("toolStripMenuAbout_Click");
            // The engine reports 0x0102, which shows here as V_1.2: high byte, then low byte.
            Assert.Contains("EtherCAT® engine   V_1.2", Message);
        }

        [Fact]
        public void HelpsManualIsAPdfInTheWorkingDirectory()
        {
            // Help opens this name, relative to the working directory: the built program's folder in a run.
            byte[] manual = File.ReadAllBytes("EasyNavigator_UserManual.pdf");
            // Every PDF file starts with the five ASCII bytes %PDF-.
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(manual, 0, 5));
        }

        [Fact]
        public void AValueWrittenToAnOutputComesBackOnItsInput()
        {
            Call("buttonScan_Click");
            Select(@"2 Analog IO\Analog Outputs\AO_Int");
            Call("buttonRunStop_Click");
            Tick();
            Assert.True(Get<Button>("buttonWrite").Visible);
            // As 16-bit two's complement, -1234 is 65536 - 1234 = 64302 = 0xFB2E, which the last
            // asserts expect in Hex and, byte by byte, in Bin.
            Enter("textBoxEntryValueDec", "-1234");
            Call("buttonWrite_Click");
            // The engine cycles every 2 ms on its own thread, looping each slave's output bits
            // onto its input bits; 200 ms leaves room for many cycles.
            Thread.Sleep(200);
            Select(@"2 Analog IO\Analog Inputs\AI_Int");
            Tick();
            Assert.Equal("-1234", Text("textBoxEntryValueDec"));
            Assert.Equal("0xFB2E", Text("textBoxEntryValueHex"));
            Assert.Equal("11111011  00101110", Text("textBoxEntryValueBin_0"));
        }

        [Fact]
        public void StopEndsSamplingAndClearsTheValueBoxes()
        {
            Call("buttonScan_Click");
            Select(@"2 Analog IO\Analog Inputs\AI_Int");
            Call("buttonRunStop_Click");
            Tick();
            // Nothing has been written yet, so the looped-back input still reads 0.
            Assert.Equal("0", Text("textBoxEntryValueDec"));
            Call("buttonRunStop_Click");
            Assert.False(Get<bool>("bRunStop"));
            Assert.Equal("Run", Text("buttonRunStop"));
            Assert.Equal("", Text("textBoxEntryValueDec"));
            Assert.Equal("", Text("textBoxEntryValueBin_0"));
            // Closing the window while sampling runs stops the engine before the buffers are unpinned.
            Call("buttonRunStop_Click");
            form.Close();
            // A cycle after closing could carry bits of this output byte into the input image, so
            // an input byte still 0 shows none ran.
            Get<byte[]>("ProcDataOutBuff")[0] = 0x5A;
            Thread.Sleep(200);
            Assert.Equal(0, Get<byte[]>("ProcDataInBuff")[0]);
        }

        [Theory]
        [InlineData("wire file gone", "Network error!", null)]
        [InlineData("Long IO SAFEOP", "Not all slaves in operational", "checkBoxOp")]
        [InlineData("Long IO removed", "Expected working counter = 9\nActual working counter   = 6", "checkBoxWkc")]
        public void ANetworkErrorStopsSamplingWithItsMessage(string change, string message, string checkBox)
        {
            Call("buttonScan_Click");
            // No check box can tolerate a deleted wire, so that case goes straight to Run.
            if (checkBox == null)
                File.Delete(Wire);
            else if (checkBox == "checkBoxOp")
                File.WriteAllText(Wire, WireText.Replace("Long IO OP", "Long IO SAFEOP"));
            else
                File.WriteAllText(Wire, WireText.Substring(0, WireText.IndexOf("SLAVE Long IO")));
            if (checkBox != null)
            {
                // With the matching check off, the same fault must leave sampling running and show
                // no box.
                Get<CheckBox>(checkBox).Checked = false;
                Call("buttonRunStop_Click");
                Tick();
                Assert.True(Get<bool>("bRunStop"), change + " with its check off");
                Assert.Null(Message);
                // Turned back on, the check makes the next tick report the fault, stop sampling
                // and hide Run.
                Get<CheckBox>(checkBox).Checked = true;
            }
            else
                Call("buttonRunStop_Click");
            Tick();
            Assert.Contains(message, Message);
            Assert.False(Get<bool>("bRunStop"));
            Assert.False(Get<Button>("buttonRunStop").Visible);
        }

        [Fact]
        public void EditingTheValueBoxesKeepsToTheEntrysType()
        {
            Call("buttonScan_Click");
            Call("buttonRunStop_Click");
            // Signed clamps, and the Hex box's length cap.
            Select(@"2 Analog IO\Analog Outputs\AO_Int");
            Tick();
            Enter("textBoxEntryValueDec", "40000");
            // INT holds -32768 to 32767, so 40000 clamps to the top and -40000 to the bottom;
            // -32768 is 0x8000 in 16-bit two's complement.
            Assert.Equal("32767", Text("textBoxEntryValueDec"));
            Enter("textBoxEntryValueDec", "-40000");
            Assert.Equal("-32768", Text("textBoxEntryValueDec"));
            Assert.Equal("0x8000", Text("textBoxEntryValueHex"));
            // A 16-bit entry keeps four hex digits, so the fifth is dropped: 0x1234 = 4660.
            Enter("textBoxEntryValueHex", "0x12345", 7);
            Assert.Equal("0x1234", Text("textBoxEntryValueHex"));
            Assert.Equal("4660", Text("textBoxEntryValueDec"));
            // Unsigned clamp, and a digit typed into a Bin box overwrites the one after it.
            Select(@"2 Analog IO\Analog Outputs\AO_Uint");
            Tick();
            Enter("textBoxEntryValueDec", "70000");
            Assert.Equal("65535", Text("textBoxEntryValueDec"));
            // The 1 was typed at the start with the caret after it, so the digit after the caret
            // goes. That leaves 0x8000 = 32768.
            Enter("textBoxEntryValueBin_0", "100000000  00000000", 1);
            Assert.Equal("10000000  00000000", Text("textBoxEntryValueBin_0"));
            Assert.Equal("32768", Text("textBoxEntryValueDec"));
            Assert.Equal("0x8000", Text("textBoxEntryValueHex"));
            // A digit typed over a selected digit overwrites that digit alone, and Delete changes nothing.
            Press(Keys.D1, 17, 1);
            Assert.Equal("10000000  00000001", Text("textBoxEntryValueBin_0"));
            Press(Keys.Delete, 0);
            Assert.Equal("10000000  00000001", Text("textBoxEntryValueBin_0"));
            Assert.Equal("32769", Text("textBoxEntryValueDec"));
            Assert.Equal("0x8001", Text("textBoxEntryValueHex"));
            // REAL and LREAL take the number's bits, with a '.' under a culture whose decimal separator is a comma.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Select(@"2 Analog IO\Analog Outputs\AO_Real");
            Tick();
            Enter("textBoxEntryValueDec", "1.5");
            // As a single, 1.5 is sign 0, exponent 127 and fraction .5: 0 01111111 1000… =
            // 0x3FC00000.
            Assert.Equal("0x3FC00000", Text("textBoxEntryValueHex"));
            Enter("textBoxEntryValueHex", "0x3FC00000", 10);
            Assert.Equal("1.500000E+000", Text("textBoxEntryValueDec"));
            Select(@"3 Long IO\Long Outputs\LO_Lreal");
            Tick();
            Enter("textBoxEntryValueDec", "-2.5");
            // As a double, -2.5 = -1.25 × 2^1: sign 1, exponent 1023 + 1 = 0x400, fraction .25,
            // giving 0xC004000000000000.
            Assert.Equal("0xC004000000000000", Text("textBoxEntryValueHex"));
            // Write sets or clears a BOOL's own bit alone.
            byte[] ProcDataOutBuff = Get<byte[]>("ProcDataOutBuff");
            Select(@"1 Digital IO\Digital Outputs\DO_2");
            Tick();
            ProcDataOutBuff[0] = 0xFF;
            Enter("textBoxEntryValueHex", "0x0", 3);
            Call("buttonWrite_Click");
            // DO_2 is output bit 2: 0xFF with bit 2 cleared is 0xFB, and the other seven bits are
            // kept.
            Assert.Equal(0xFB, ProcDataOutBuff[0]);
            ProcDataOutBuff[0] = 0x00;
            Enter("textBoxEntryValueHex", "0x1", 3);
            Call("buttonWrite_Click");
            // From 0x00, setting bit 2 alone gives 0x04.
            Assert.Equal(0x04, ProcDataOutBuff[0]);
        }
    }
}
