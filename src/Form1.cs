/*
 * Drives an EtherCAT network through the EcatUdp engine from a WinForms window. Scan opens the
 * first IPv4 Ethernet interface that is up and reports slaves, has the engine scan each slave,
 * then reads Network.txt to build the slave/PDO/entry tree and learn the expected working counter.
 * Run hands two pinned byte buffers to the engine. A 200 ms timer then checks the network status
 * and decodes the selected entry from those buffers into the decimal, hex and binary boxes. Edits
 * in any value box update the others, and Write copies the hex value into the output buffer. The
 * selected entry's position and size live in shared fields that each refresh tick re-derives from
 * the hidden index box and the bit-size box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ECAT;
using System.Globalization;
using System.Diagnostics;


namespace EasyNavigator_GUI
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Count returned by CommOpen; slaves are scanned as 1..NumberOfSlaves.
        /// </summary>
        private int NumberOfSlaves;
        /// <summary>
        /// Byte offset of the selected entry inside ProcDataInBuff or ProcDataOutBuff, parsed on
        /// each refresh tick from the "byte.bit" index text; buttonWrite_Click also relies on it.
        /// </summary>
        private int IdxByte;
        /// <summary>
        /// Bit number inside the byte at IdxByte; used only for BOOL entries.
        /// </summary>
        private int IdxBit;
        /// <summary>
        /// Entry width in bits from textBoxEntryBitSize; NumBit / 8 whole bytes are read or
        /// written, and it sets how many binary digits are shown.
        /// </summary>
        private int NumBit;
        /// <summary>
        /// Hex digits shown for the entry: 1 for a one-bit entry, otherwise NumBit / 4, e.g. 16
        /// bits gives 4.
        /// </summary>
        private int NumHexChar;
        /// <summary>
        /// When true, the next refresh tick shows the current output value once and then clears
        /// this flag, so the tick does not overwrite what the user is typing before Write.
        /// </summary>
        private bool bShowOutValue = false;
        /// <summary>
        /// Set by textBoxEntryDataType_TextChanged for SINT, INT, DINT and LINT; allows a leading
        /// minus sign and selects the signed clamp in the decimal box.
        /// </summary>
        private bool bSigned = false;
        /// <summary>
        /// True while the engine is sampling; gates the refresh display, editing, and the stop
        /// calls on rescan and close.
        /// </summary>
        private bool bRunStop = false;
        /// <summary>
        /// Engine version as "V_x.y", filled in the constructor and shown in the About box.
        /// </summary>
        private static string sVerDll = "";
        private static string sVer = "V_1.0";
        /// <summary>
        /// Fixed culture so REAL and LREAL values are parsed and printed with '.' as the decimal
        /// point whatever the system locale.
        /// </summary>
        private CultureInfo ciEnglish = new CultureInfo("en-US");
        /// <summary>
        /// Status word from EcatUdp.GetStatus; bits 0x200 and 0x100 and the low byte are tested in
        /// Timer_RefreshData_Tick.
        /// </summary>
        private ushort NetworkStatus;
        // Allocate a software receive buffer.
        byte[] ProcDataOutBuff = new byte[2048];
        /// <summary>
        /// Input-side buffer: INPUT entries are decoded from it, and its address goes to
        /// EcatStartSample together with ProcDataOutBuff. Its 2048-byte size bounds the valid
        /// IdxByte range, as for the output buffer.
        /// </summary>
        byte[] ProcDataInBuff = new byte[2048];
        /// <summary>
        /// Working counter read from the %WKC% line of Network.txt by DisplayTree; compared with
        /// the low byte of NetworkStatus.
        /// </summary>
        int ExpectedWkc;
        /// <summary>
        /// These handles keep both buffers at fixed addresses, so the raw pointers given to the
        /// engine stay valid while the garbage collector moves other objects; they are freed in
        /// Form1_FormClosed.
        /// </summary>
        private GCHandle pinnedArrayOutBuff;
        private GCHandle pinnedArrayInBuff;
        /// <summary>
        /// Single dialog instance used for every message and for the About text.
        /// </summary>
        myMessageBox myMessBox = new myMessageBox();

        /// <summary>
        /// Pins both buffers for the whole life of the form, before any Run can pass their
        /// addresses to the engine.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            //Fix the pointer to receive buffer 
            pinnedArrayOutBuff = GCHandle.Alloc(ProcDataOutBuff, GCHandleType.Pinned);
            pinnedArrayInBuff = GCHandle.Alloc(ProcDataInBuff, GCHandleType.Pinned);
            //Displaying the version
            Text = "Easy Navigator " + sVer;
            // The engine reports its version as a number; ConvertVerToString turns it into the
            // text shown by About.
            sVerDll = ConvertVerToString(EcatUdp.Version());
        }
        /*SCANNING THE NETWORK*/
        private void buttonScan_Click(object sender, EventArgs e)
        {
            // A rescan while running first stops sampling and both timers, because the tree and
            // entry boxes are about to be rebuilt.
            if (bRunStop)
                StopSample();
            // Try to close the socket
            try
            {
                // Any exception from closing is swallowed so the scan goes on.
                EcatUdp.EcatClose();
            }
            catch { }
            // CommOpen adds the interface root as node 0, and DisplayTree and the selection
            // handler assume that node is the only root, so the old tree must be cleared first.
            treeViewNetwork.Nodes.Clear();
            buttonRunStop.Visible = false;
            //Detect the number of slaves on the network using the first interface that is connected
            NumberOfSlaves = CommOpen();
            if (NumberOfSlaves > 0)
            {
                // Slaves are addressed from 1; each call passes the slave number and the total,
                // both as bytes.
                for (int i = 1; i < NumberOfSlaves + 1; i++)
                {
                    labelStatus.Text = NumberOfSlaves.ToString() + " slaves found\nReading slaves EEPROM " + i.ToString() + "/" + NumberOfSlaves.ToString();
                    labelStatus.Visible = true;
                    // Lets the status label repaint between the blocking per-slave scans.
                    Application.DoEvents();
                    //Scan a salve
                    EcatUdp.EcatScanSlaves((byte)i, (byte)NumberOfSlaves);
                }
                //Fill the network tree with scanned data
                DisplayTree();
                //Reset and show the information boxes
                ResetInfoBoxes();
                // Every value and info control starts hidden in the designer; they are revealed
                // only after a scan that found slaves.
                ShowInfoBoxes();
                buttonRunStop.Text = "Run";
                buttonRunStop.BackColor = Color.FromArgb(255, 128, 0);
                bRunStop = false;
                // Nothing is sampled yet, so the refresh timer stays off until Run.
                timer_RefreshData.Enabled = false;
                buttonRunStop.Visible = true;
                labelStatus.Visible = false;
            }
            else{
                // No interface reported slaves: the user is told and the connection is closed
                // again.
                myMessBox.Show_("No slaves found!\n\nCheck Ethernet connection\nand slave power supply", true, false, false);
                EcatUdp.EcatClose();
                return;
            }
        }

        /// <summary>
        /// Tries each interface in turn, keeping only Ethernet ones with an IPv4 unicast address;
        /// an interface that is not up is only logged. For each candidate it calls EcatOpen with
        /// that address and mask. The first candidate reporting one or more slaves becomes the tree
        /// root, labelled with interface name and address, and its slave count is returned; later
        /// interfaces are not tried.
        /// </summary>
        public int CommOpen()
        {
            Console.WriteLine("Scanning the network interfaces\n");
            foreach (System.Net.NetworkInformation.NetworkInterface netInterface in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                if (netInterface.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                {
                    Console.WriteLine("Interface " + netInterface.Name);
                    foreach (System.Net.NetworkInformation.UnicastIPAddressInformation ip in netInterface.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            if (netInterface.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                            {
                                string IPAddress = ip.Address.ToString();
                                string SubnetMask = ip.IPv4Mask.ToString();
                                Console.WriteLine("IP address " + IPAddress);
                                Console.WriteLine("Subnet mask " + SubnetMask);
                                //Start communication
                                NumberOfSlaves = EcatUdp.EcatOpen(IPAddress, SubnetMask);
                                Console.WriteLine("Slaves detected " + NumberOfSlaves + "\n");
                                if (NumberOfSlaves > 0)
                                {
                                    //Detect all the online slaves
                                    treeViewNetwork.Nodes.Add(netInterface.Name + " " + IPAddress);
                                    return NumberOfSlaves;
                                }
                            }
                            else
                            {
                                Console.WriteLine("Disconnected\n");
                            }
                        }
                    }
                }
            }
            // No candidate reported slaves; buttonScan_Click treats 0 as "no slaves found".
            return 0;
        }
        //A function that uses the text files and creates the tree like network
        void DisplayTree()
        {
            // Builds the tree from Network.txt, which is a sequence of marker lines, each followed
            // by a value line: %SLAVE% name, %TX_PDO% or %RX_PDO% name, %ENTRY% name, %WKC% count,
            // and %END%. The lines that follow each entry name (data type, bit size, index) match
            // no marker and fall through every branch. IdxSlave and IdxPdo point at the last slave
            // and PDO added, so later PDOs and entries nest under them.
            int IdxSlave = -1;
            int IdxPdo = -1;
            string StringToDisplay = "";
            bool bTX_Pdo = false; //Flag to set different colours for the inputs and outputs
            // Read from the application folder; treeViewNetwork_AfterSelect_1 reads the same file
            // again on each selection.
            StreamReader objReader = new StreamReader(Application.StartupPath + "\\Network.txt");
            // The loop ends only on a %END% line.
            while (true)
            {
                StringToDisplay = objReader.ReadLine();
                //Slave.
                if (StringToDisplay == "%SLAVE%")
                {
                    StringToDisplay = objReader.ReadLine();
                    treeViewNetwork.Nodes[0].Nodes.Add(StringToDisplay);
                    // A new slave starts its PDO numbering again, so IdxPdo indexes that slave's
                    // own children.
                    IdxSlave += 1;
                    IdxPdo = -1;
                }
                //Pdo (Tx_pdo or Rx_pdo)
                else if (StringToDisplay == "%TX_PDO%")
                {
                    StringToDisplay = objReader.ReadLine();
                    // TX PDOs are drawn blue as inputs and RX PDOs red as outputs; bTX_Pdo carries
                    // that colour down to the entries that follow.
                    treeViewNetwork.Nodes[0].Nodes[IdxSlave].Nodes.Add(StringToDisplay).ForeColor = System.Drawing.Color.Blue;
                    bTX_Pdo = true;
                    IdxPdo += 1;
                }
                else if (StringToDisplay == "%RX_PDO%")
                {
                    StringToDisplay = objReader.ReadLine();
                    treeViewNetwork.Nodes[0].Nodes[IdxSlave].Nodes.Add(StringToDisplay).ForeColor = System.Drawing.Color.Red;
                    bTX_Pdo = false;
                    IdxPdo += 1;
                }
                //Entry
                else if (StringToDisplay == "%ENTRY%")
                {
                    StringToDisplay = objReader.ReadLine();
                    // Padding entries are left out of the tree; their detail lines are then
                    // skipped like any other unmatched line.
                    if (StringToDisplay != "_PAD_")
                    {
                        if (bTX_Pdo)
                        {
                            treeViewNetwork.Nodes[0].Nodes[IdxSlave].Nodes[IdxPdo].Nodes.Add(StringToDisplay).ForeColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            treeViewNetwork.Nodes[0].Nodes[IdxSlave].Nodes[IdxPdo].Nodes.Add(StringToDisplay).ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }
                else if (StringToDisplay == "%WKC%")
                {
                    StringToDisplay = objReader.ReadLine();
                    // short.Parse throws if the line after %WKC% is not a number.
                    ExpectedWkc = short.Parse(StringToDisplay);
                }
                //EOF
                else if (StringToDisplay == "%END%")
                {
                    break;
                }
            }
            // Opens the interface root so the slaves are visible right away.
            treeViewNetwork.Nodes[0].Expand();
            objReader.Close();
        }

        /// <summary>
        /// The method is unsafe only to turn the pinned handles into raw byte pointers. Starting
        /// hands both buffer addresses to the engine, turns on the 200 ms refresh and the 500 ms
        /// blink, and relabels the button; stopping goes through StopSample.
        /// </summary>
        private unsafe void buttonRunStop_Click(object sender, EventArgs e)
        {
            if (bRunStop)
                StopSample();
            else
            {
                EcatUdp.EcatStartSample((byte*)pinnedArrayOutBuff.AddrOfPinnedObject().ToPointer(), (byte*)pinnedArrayInBuff.AddrOfPinnedObject().ToPointer());
                bRunStop = true;
                timer_RefreshData.Enabled = true;
                timer_Blink.Start();
                buttonRunStop.Text = "Stop";
            }
        }

        /// <summary>
        /// Shared by the Stop button, a rescan, the error checks in Timer_RefreshData_Tick and form
        /// close; it leaves the button orange, labelled Run.
        /// </summary>
        void StopSample()
        {
            EcatUdp.EcatStopSample();
            bRunStop = false;
            timer_RefreshData.Enabled = false;
            timer_Blink.Stop();
            // Clears values so a stopped network shows no stale data; the next Run shows the output value again.
            ResetEntryBoxes();
            bShowOutValue = true;
            buttonRunStop.Text = "Run";
            buttonRunStop.BackColor = Color.FromArgb(255, 128, 0);
        }


        /// <summary>
        /// The node's FullPath split on backslashes gives its depth: 0 interface root, 1 slave, 2
        /// PDO, 3 entry, with sSplitTag holding one text per level. The handler fills the slave,
        /// PDO and entry boxes by finding the matching names in Network.txt. An entry's data type,
        /// bit size and "byte.bit" index are the three lines after its name.
        /// </summary>
        private void treeViewNetwork_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            string sTmp;
            //Splitting the full path for checking if an entry has been selected
            string sSelectedNode = e.Node.FullPath;
            string[] sSplitTag = sSelectedNode.Split(new string[] { @"\" }, StringSplitOptions.None);
            //Level (0...)
            int iLevel = sSelectedNode.Split(new Char[] { '\\' }).Length - 1;
            //Opening the file "Network.txt" with the slave vendor and product informations
            StringReader objReader = new StringReader(File.ReadAllText(Application.StartupPath + "\\Network.txt"));

            //Showing the first tags (Interface and Number of Slaves)
            if (iLevel == 0 || iLevel == 1 || iLevel == 2)
            {
                // Selecting an entry does not clear the boxes; each is overwritten below instead.
                ResetInfoBoxes();
            }
            //Showing the name of the selected slave
            if (iLevel == 1 || iLevel == 2 || iLevel == 3)
            {
                // The first two characters of the slave node text are dropped for display, while
                // the full text is what is matched in the file.
                textBoxSlaveName.Text = (sSplitTag[1].Remove(0, 2));
                groupBoxValue.Text = "VALUE";
                //Showing the name of the selected PDO and the name of the entry
                if (iLevel == 2 || iLevel == 3)
                {
                    //SLAVE
                    while (true)
                    {
                        // Skip to the %SLAVE% whose name line equals the selected slave text;
                        // reaching %END% means no match and nothing more is filled.
                        sTmp = objReader.ReadLine();
                        if (sTmp == "%END%")
                            return;
                        if (sTmp == "%SLAVE%")
                        {
                            sTmp = objReader.ReadLine();
                            if (sTmp == sSplitTag[1])
                                break;
                        }
                    }
                    //PDO
                    while (true)
                    {
                        // From the slave found, read markers until the selected PDO name follows a
                        // %TX_PDO% or %RX_PDO% marker.
                        sTmp = objReader.ReadLine();
                        //Tx_Pdo
                        if (sTmp == "%TX_PDO%")
                        {
                            sTmp = objReader.ReadLine();
                            if (sTmp == "%END%")
                                return;
                            if (sTmp == sSplitTag[2])
                            {
                                //Writing Inputs informations
                                textBoxPdoName.Text = sSplitTag[2];
                                textBoxPdoName.ForeColor = System.Drawing.Color.Blue;
                                textBoxPdoType.Text = "INPUT";
                                textBoxPdoType.ForeColor = System.Drawing.Color.Blue;
                                groupBoxValue.Text = "INPUT VALUE";
                                textBoxEntryValueDec.ForeColor = System.Drawing.Color.Blue;
                                textBoxEntryValueHex.ForeColor = System.Drawing.Color.Blue;
                                textBoxEntryValueBin_0.ForeColor = System.Drawing.Color.Blue;
                                textBoxEntryValueBin_1.ForeColor = System.Drawing.Color.Blue;
                                textBoxEntryValueBin_2.ForeColor = System.Drawing.Color.Blue;
                                textBoxEntryValueBin_3.ForeColor = System.Drawing.Color.Blue;
                                //Jump if a PDO is selected
                                if (iLevel == 2)
                                    return;
                                // If the matched PDO is not followed by %ENTRY%, the search goes
                                // on with the next lines.
                                sTmp = objReader.ReadLine();
                                //Writing the informations of the entry
                                if (sTmp == "%ENTRY%")
                                {
                                    // Skip ahead to the line equal to the selected entry name; the
                                    // next three lines are its data type, bit size and index.
                                    while (true)
                                    {
                                        sTmp = objReader.ReadLine();
                                        if (sTmp == sSplitTag[3])
                                            break;
                                    }
                                    textBoxEntryName.Text = sSplitTag[3];
                                    textBoxEntryName.ForeColor = System.Drawing.Color.Blue;
                                    sTmp = objReader.ReadLine();
                                    textBoxEntryDataType.Text = sTmp;
                                    textBoxEntryDataType.ForeColor = System.Drawing.Color.Blue;
                                    sTmp = objReader.ReadLine();
                                    textBoxEntryBitSize.Text = sTmp;
                                    textBoxEntryBitSize.ForeColor = System.Drawing.Color.Blue;
                                    sTmp = objReader.ReadLine();
                                    // Index text such as "12.3" is split into IdxByte 12 and
                                    // IdxBit 3 by the next refresh tick, which also reads the bit
                                    // size set above.
                                    textBoxEntryIndex.Text = sTmp;
                                    textBoxEntryIndex.ForeColor = System.Drawing.Color.Blue;
                                    return;
                                }
                                else
                                    continue;
                            }
                        }
                        //Rx_Pdo
                        else if (sTmp == "%RX_PDO%")
                        {
                            sTmp = objReader.ReadLine();
                            if (sTmp == "%END%")
                                return;
                            if (sTmp == sSplitTag[2])
                            {
                                //Writing Outputs informations
                                textBoxPdoName.Text = sSplitTag[2];
                                textBoxPdoName.ForeColor = System.Drawing.Color.Red;
                                textBoxPdoType.Text = "OUTPUT";
                                textBoxPdoType.ForeColor = System.Drawing.Color.Red;
                                groupBoxValue.Text = "OUTPUT VALUE";
                                textBoxEntryValueDec.ForeColor = System.Drawing.Color.Red;
                                textBoxEntryValueHex.ForeColor = System.Drawing.Color.Red;
                                textBoxEntryValueBin_0.ForeColor = System.Drawing.Color.Red;
                                textBoxEntryValueBin_1.ForeColor = System.Drawing.Color.Red;
                                textBoxEntryValueBin_2.ForeColor = System.Drawing.Color.Red;
                                textBoxEntryValueBin_3.ForeColor = System.Drawing.Color.Red;
                                //Jump if a PDO is selected
                                if (iLevel == 2)
                                    return;
                                sTmp = objReader.ReadLine();
                                //Writing the informations of the entry
                                if (sTmp == "%ENTRY%")
                                {
                                    // Output entries leave the loop here and are filled by the
                                    // shared code below.
                                    break;
                                }
                            }
                        }
                    }
                    while (true)
                    {
                        sTmp = objReader.ReadLine();
                        if (sTmp == sSplitTag[3])
                            break;
                    }
                    textBoxEntryName.Text = sSplitTag[3];
                    textBoxEntryName.ForeColor = System.Drawing.Color.Red;
                    sTmp = objReader.ReadLine();
                    textBoxEntryDataType.Text = sTmp;
                    textBoxEntryDataType.ForeColor = System.Drawing.Color.Red;
                    sTmp = objReader.ReadLine();
                    textBoxEntryBitSize.Text = sTmp;
                    textBoxEntryBitSize.ForeColor = System.Drawing.Color.Red;
                    sTmp = objReader.ReadLine();
                    textBoxEntryIndex.Text = sTmp;
                    textBoxEntryIndex.ForeColor = System.Drawing.Color.Red;
                    // Makes the next refresh tick show the output's current value once.
                    bShowOutValue = true;
                }
            }
        }

        /// <summary>
        /// Empties the six value boxes; the decimal and binary ones keep their width settings.
        /// </summary>
        void ResetEntryBoxes()
        {
            textBoxEntryValueDec.Text = "";
            textBoxEntryValueHex.Text = "";
            textBoxEntryValueBin_0.Text = "";
            textBoxEntryValueBin_1.Text = "";
            textBoxEntryValueBin_2.Text = "";
            textBoxEntryValueBin_3.Text = "";
        }

        /// <summary>
        /// Clearing textBoxEntryIndex matters: both display branches in Timer_RefreshData_Tick
        /// require a non-empty index, so nothing is decoded until an entry is selected again.
        /// </summary>
        void ResetInfoBoxes()
        {
            textBoxSlaveName.Text = "";
            textBoxPdoName.Text = "";
            textBoxPdoType.Text = "";
            textBoxEntryName.Text = "";
            textBoxEntryDataType.Text = "";
            textBoxEntryBitSize.Text = "";
            textBoxEntryIndex.Text = "";
            ResetEntryBoxes();
        }

        /// <summary>
        /// textBoxEntryIndex is not made visible; it only carries the index text to the refresh
        /// tick.
        /// </summary>
        void ShowInfoBoxes()
        {
            //Boxes
            groupBoxSlave.Visible = true;
            groupBoxPdo.Visible = true;
            groupBoxEntry.Visible = true;
            groupBoxValue.Visible = true;
            //Textboxes
            textBoxSlaveName.Visible = true;
            textBoxPdoName.Visible = true;
            textBoxPdoType.Visible = true;
            textBoxEntryName.Visible = true;
            textBoxEntryDataType.Visible = true;
            textBoxEntryBitSize.Visible = true;
            textBoxEntryValueDec.Visible = true;
            textBoxEntryValueHex.Visible = true;
            textBoxEntryValueBin_0.Visible = true;
            textBoxEntryValueBin_1.Visible = true;
            textBoxEntryValueBin_2.Visible = true;
            textBoxEntryValueBin_3.Visible = true;
            //Labels
            labelSlaveName.Visible = true;
            labelPdoName.Visible = true;
            labelPdoType.Visible = true;
            labelEntryName.Visible = true;
            labelEntryDataType.Visible = true;
            labelEntryBitSize.Visible = true;
            labelEntryValueDec.Visible = true;
            labelEntryValueHex.Visible = true;
            labelEntryValueBin_0.Visible = true;
            labelEntryValueBin_1.Visible = true;
            labelEntryValueBin_2.Visible = true;
            labelEntryValueBin_3.Visible = true;
            // Checkbox
            checkBoxOp.Visible = true;
            checkBoxWkc.Visible = true;
        }

        //Label blinking
        private void timer_Blink_Tick(object sender, EventArgs e)
        {
            // Alternates orange and green on each 500 ms tick while running; StopSample sets
            // orange again.
            if (buttonRunStop.BackColor == Color.FromArgb(255, 128, 0))
            {
                buttonRunStop.BackColor = Color.FromArgb(0, 255, 0);
            }
            else
            {
                buttonRunStop.BackColor = Color.FromArgb(255, 128, 0);
            }
        }

        /// <summary>
        /// Runs every 200 ms: checks the network status, enables or disables editing, re-derives
        /// the entry position, then shows the entry value.
        /// </summary>
        private void Timer_RefreshData_Tick(object sender, EventArgs e)
        {
            // Checked in order, and only the first match acts: bit 0x200 set, then bit 0x100 set
            // with Check Operational ticked, then a low byte different from ExpectedWkc with Check
            // WKC ticked. Each stops sampling and hides Run, so only a new scan can restart.
            NetworkStatus = EcatUdp.GetStatus();
            if (bRunStop && ((NetworkStatus & 0x200) == 0x200))
            {
                StopSample();
                buttonRunStop.Visible = false;
                myMessBox.Show_("Network error!", true, false, false);
            }
            else if (bRunStop && ((NetworkStatus & 0x100) == 0x100) && checkBoxOp.Checked)
            {
                StopSample();
                buttonRunStop.Visible = false;
                myMessBox.Show_("Error!\n\n\nNot all slaves in operational", true, false, false);
            }
            else if (bRunStop && ((NetworkStatus & 0x00FF) != ExpectedWkc) && checkBoxWkc.Checked)
            {
                StopSample();
                buttonRunStop.Visible = false;
                myMessBox.Show_("Error!\n\n\nExpected working counter = " + ExpectedWkc.ToString() + "\nActual working counter   = " + (NetworkStatus & 0x00FF).ToString(), true, false, false);
            }
            // Show the Write button
            if (bRunStop && textBoxPdoType.Text == "OUTPUT")
            {
                buttonWrite.Visible = true;
                textBoxEntryValueDec.ReadOnly = false;
                textBoxEntryValueHex.ReadOnly = false;
                textBoxEntryValueBin_0.ReadOnly = false;
                textBoxEntryValueBin_1.ReadOnly = false;
                textBoxEntryValueBin_2.ReadOnly = false;
                textBoxEntryValueBin_3.ReadOnly = false;
            }
            else
            {
                buttonWrite.Visible = false;
                textBoxEntryValueDec.ReadOnly = true;
                textBoxEntryValueHex.ReadOnly = true;
                textBoxEntryValueBin_0.ReadOnly = true;
                textBoxEntryValueBin_1.ReadOnly = true;
                textBoxEntryValueBin_2.ReadOnly = true;
                textBoxEntryValueBin_3.ReadOnly = true;
            }
            string sEntryIndex;
            string[] ssEntryIndex;
            // Parses the "byte.bit" index, e.g. "12.3" gives IdxByte 12 and IdxBit 3. An empty or
            // malformed index throws, and the catch leaves the previous values unchanged.
            try
            {
                sEntryIndex = textBoxEntryIndex.Text;
                ssEntryIndex = sEntryIndex.Split(new string[] { "." }, StringSplitOptions.None);
                IdxByte = int.Parse(ssEntryIndex[0]);
                IdxBit = int.Parse(ssEntryIndex[1]);
                // TryParse leaves NumBit at 0 for a non-numeric bit size. Example widths: 1 bit
                // gives 1 hex digit, 8 bits 2, 32 bits 8.
                int.TryParse(textBoxEntryBitSize.Text, out NumBit);
                if (NumBit == 1)
                    NumHexChar = 1;
                else
                    NumHexChar = NumBit / 4;
            }
            catch
            {
            }
            // DISPLAY INPUTS---------------------------------------------------------------
            if (textBoxPdoType.Text == "INPUT" && textBoxEntryIndex.Text != "" && bRunStop)
            {
                long Val = 0;
                // The input-only tooltip is active just while an input value is being shown.
                toolTipNoEdit.Active = true;
                if (textBoxEntryDataType.Text == "BOOL")
                {
                    // Mask selects the entry's single bit; Val becomes 0 or 1.
                    byte Mask = (byte)(1 << IdxBit);
                    if ((ProcDataInBuff[IdxByte] & Mask) == 0x00)
                        Val = 0;
                    else
                        Val = 1;
                }
                else
                {
                    // Handling 64 bit fields
                    for (int i = 0; i < (NumBit / 8); i++)
                    {
                         // Bytes are assembled little-endian: for a 16-bit entry whose bytes are
                         // 0x34 then 0x12, Val becomes 0x1234. Up to 8 bytes fit a 64-bit entry.
                         Val |= (((long)ProcDataInBuff[IdxByte + i]) << (i*8));
                    }
                }
                 DispDecValue(Val);
                 DispHexValue(Val);
                 DispBinValue(Val);
                 // Returning skips the tooltip deactivation at the end of the method.
                 return;
            }
            // DISPLAY OUTPUTS--------------------------------------------------------------
            else if ((textBoxEntryIndex.Text != "") && (textBoxPdoType.Text == "OUTPUT") && bRunStop && bShowOutValue) //Output Pdo
            {
                // Outputs are decoded like inputs but from ProcDataOutBuff, and only when
                // bShowOutValue is set.
                long Val = 0;
                if (textBoxEntryDataType.Text == "BOOL")
                {
                    byte Mask = (byte)(1 << IdxBit);
                    if ((ProcDataOutBuff[IdxByte] & Mask) == 0x00)
                        Val = 0;
                    else
                        Val = 1;
                }
                else
                {
                    // Handling 64 bit fields
                    for (int i = 0; i < (NumBit / 8); i++)
                    {
                         Val |= (((long)ProcDataOutBuff[IdxByte + i]) << (i*8));
                    }
                }
                 DispDecValue(Val);
                 DispHexValue(Val);
                 DispBinValue(Val);
                 // Cleared so later ticks leave the boxes alone and typed edits survive until
                 // Write.
                 bShowOutValue = false;
                 return;
            }
            // Reached when no value was displayed: nothing selected, not running, or the output
            // value already shown.
            toolTipNoEdit.Active = false;
        }

        /// <summary>
        /// Builds the 64-bit two's-complement binary text of Val, keeps its low NumBit digits and
        /// pads the rest with dots, so negative values show only their low bits. The text is then
        /// cut into four 16-character rows, with bits 63..48 on top, and two spaces go after the
        /// eighth character. Example: NumBit 8 and Val 5 put "........  00000101" in the bottom row
        /// and only dots in the others.
        /// </summary>
        private void DispBinValue(long Val)
        {
            string S = Convert.ToString(Val, 2).PadLeft(64, '0');
            S = S.Remove(0, 64 - NumBit);
            for (int i = 0; i < 64 - NumBit; i++)
            {
                S = S.Insert(0, ".");
            }
            string s2 = S.Substring(0,16);
            s2 = s2.Insert(8, "  ");
            textBoxEntryValueBin_3.Text = s2;
            s2 = S.Substring(16,16);
            s2 = s2.Insert(8, "  ");
            textBoxEntryValueBin_2.Text = s2; 
            s2 = S.Substring(32,16);
            s2 = s2.Insert(8, "  ");
            textBoxEntryValueBin_1.Text = s2;
            s2 = S.Substring(48,16);
            s2 = s2.Insert(8, "  ");
            textBoxEntryValueBin_0.Text = s2;
        }
        void DispHexValue(long Val)
        {
            // The width comes from NumHexChar, and the casts drop higher bits. The 8- and 16-digit
            // cases use "X" without a width, so leading zeros are not shown. Any other digit count
            // leaves the box unchanged.
            if (NumHexChar == 1)
                textBoxEntryValueHex.Text = "0x" + ((byte)Val).ToString("X1");
            else if (NumHexChar == 2)
                textBoxEntryValueHex.Text = "0x" + ((byte)Val).ToString("X2");
            else if (NumHexChar == 4)
                textBoxEntryValueHex.Text = "0x" + ((ushort)Val).ToString("X4");
            else if (NumHexChar == 8)
                textBoxEntryValueHex.Text = "0x" + ((uint)Val).ToString("X");
            else if (NumHexChar == 16)
                textBoxEntryValueHex.Text = "0x" + ((ulong)Val).ToString("X");
            
        }

        /// <summary>
        /// Prints Val as the selected data type. The value is split into little-endian bytes so a
        /// REAL or LREAL bit pattern can be read as float or double and shown in exponent form.
        /// Integer types are cast to their width, which sign-extends signed ones: INT with Val
        /// 0xFFFF shows -1, UINT shows 65535. Types not listed leave the box unchanged.
        /// </summary>
        void DispDecValue(long Val)
        {
            byte[] ba = new byte[8];
            for (int i = 0; i < 8; i++)
                ba[i] = (byte)((Val >> (i * 8) & 0xFF));

            if (textBoxEntryDataType.Text == "BOOL")
                textBoxEntryValueDec.Text = Val.ToString();
            else if (textBoxEntryDataType.Text == "REAL")
                textBoxEntryValueDec.Text = BitConverter.ToSingle(ba, 0).ToString("E", ciEnglish);
            else if (textBoxEntryDataType.Text == "LREAL")
                textBoxEntryValueDec.Text = BitConverter.ToDouble(ba, 0).ToString("E", ciEnglish);
            
            // This second chain tests other type names than the first, so at most one branch in
            // the two chains sets the text.
            if (textBoxEntryDataType.Text == "ULINT")
                textBoxEntryValueDec.Text = ((ulong)Val).ToString();
            else if (textBoxEntryDataType.Text == "LINT")
                textBoxEntryValueDec.Text = Val.ToString();
            else if (textBoxEntryDataType.Text == "UDINT" || textBoxEntryDataType.Text == "BITARRAY32")
                textBoxEntryValueDec.Text = ((uint)Val).ToString();
            else if (textBoxEntryDataType.Text == "DINT")
                textBoxEntryValueDec.Text = ((int)Val).ToString();
            else if (textBoxEntryDataType.Text == "UINT" || textBoxEntryDataType.Text == "BITARRAY16")
                textBoxEntryValueDec.Text = ((ushort)Val).ToString();
            else if (textBoxEntryDataType.Text == "INT")
                textBoxEntryValueDec.Text = ((short)Val).ToString();
            else if (textBoxEntryDataType.Text == "USINT" || textBoxEntryDataType.Text == "BITARRAY8")
                textBoxEntryValueDec.Text = ((byte)Val).ToString();
            else if (textBoxEntryDataType.Text == "SINT")
                textBoxEntryValueDec.Text = ((sbyte)Val).ToString();

        }

        /// <summary>
        /// Setting e.Handled discards a key, and character 8 is backspace. REAL and LREAL accept
        /// digits, backspace, a '.' or 'E' only if none is present yet, and '+' or '-' anywhere.
        /// Integer types accept digits, backspace, and '-' only at position 0 for signed types. A
        /// further check rejects any key typed in front of an existing leading minus once the text
        /// has more than one character.
        /// </summary>
        private void textBoxEntryValueDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (textBoxEntryDataType.Text == "REAL" || textBoxEntryDataType.Text == "LREAL")
            {
                if (!((e.KeyChar >= '0' && e.KeyChar <= '9'))){
                    if ((e.KeyChar != 8) && !(e.KeyChar == '.' && !textBoxEntryValueDec.Text.Contains('.'))){
                        if (!(e.KeyChar == 'E' && !textBoxEntryValueDec.Text.Contains('E'))){
                            if (!(e.KeyChar == '-' || e.KeyChar == '+'))
                                e.Handled = true;
                            }
                        }
                    }
            }
            else
            {
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    if (e.KeyChar != 8)
                    {
                        if (!((bSigned) && (textBoxEntryValueDec.SelectionStart == 0) && (e.KeyChar == '-')))
                            e.Handled = true;
                    }
                }

                if (((textBoxEntryValueDec.Text.Length) > 1) && (textBoxEntryValueDec.SelectionStart == 0) && (textBoxEntryValueDec.Text[0] == '-'))
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Acts only on user edits while running. The typed text becomes a bit pattern, and the hex
        /// and binary boxes are refreshed from it. LREAL takes all 8 bytes of the double (1.0 gives
        /// 0x3FF0000000000000), and REAL takes the 4 bytes of the float (1.0 gives 0x3F800000).
        /// Integer text is limited to the entry width and the decimal box rewritten. Text that does
        /// not parse yet, such as "-" or "1E", throws, is ignored, and leaves the other boxes as
        /// they were.
        /// </summary>
        private void textBoxEntryValueDec_TextChanged(object sender, EventArgs e)
        {
            byte[] ba = new byte[8];
            long Val = 0;
            if (sender is TextBox && ((TextBox)sender).Modified && bRunStop)
            {
                try
                {
                    if (textBoxEntryDataType.Text == "LREAL") {
                        double d = Convert.ToDouble(textBoxEntryValueDec.Text, ciEnglish);
                        ba = BitConverter.GetBytes(d);
                        for (int i = 0; i < 8; i++) {
                            Val |= (((long)ba[i]) << (i*8));
                        }
                    }
                    else if (textBoxEntryDataType.Text == "REAL")
                    {
                        float d = Convert.ToSingle(textBoxEntryValueDec.Text, ciEnglish);
                        ba = BitConverter.GetBytes(d);
                        for (int i = 0; i < 4; i++)
                        {
                            Val |= (((long)ba[i]) << (i*8));
                        }
                    }
                    else
                    {
                        Val = Convert.ToInt64(textBoxEntryValueDec.Text);
                        if (bSigned)
                        {
                            // Values above the largest positive one are capped, e.g. a signed
                            // 8-bit 200 becomes 127.
                            if (Val > ((Math.Pow(2, NumBit - 1)) - 1))
                                Val = (long)(Math.Pow(2, NumBit - 1)) - 1;
                            else if (Val < -((Math.Pow(2, NumBit - 1)) - 1))
                                Val = (long)(Math.Pow(2, NumBit - 1));
                        }
                        else if ((ulong)Val > ((Math.Pow(2, NumBit)) - 1))
                            Val = (long)(Math.Pow(2, NumBit)) - 1;
                        // Only the integer path rewrites the decimal box; float text stays as
                        // typed.
                        DispDecValue(Val);
                    }
                    DispHexValue(Val);
                    DispBinValue(Val);
                }
                catch { }
            }
        }

        /// <summary>
        /// BOOL accepts only 0, 1 and backspace; other types accept hex digits in either case and
        /// backspace. The caret is kept after the two-character "0x" prefix: a key typed before it
        /// moves the caret to 2 and is discarded. Backspace is refused below position 3 so the
        /// prefix cannot be erased.
        /// </summary>
        private void textBoxEntryValueHex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (textBoxEntryDataType.Text == "BOOL")
            {
                if (!(e.KeyChar >= '0' && e.KeyChar <= '1'))
                {
                    if (e.KeyChar != 8)
                        e.Handled = true;
                }
            }
            else
            {
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    if (!(e.KeyChar >= 'A' && e.KeyChar <= 'F'))
                    {
                        if (!(e.KeyChar >= 'a' && e.KeyChar <= 'f'))
                        {
                            if (e.KeyChar != 8)
                                e.Handled = true;
                        }
                    }
                }
            }
            if (textBoxEntryValueHex.SelectionStart < 2)
            {
                textBoxEntryValueHex.SelectionStart = 2;
                e.Handled = true;
            }
            if ((textBoxEntryValueHex.SelectionStart < 3) && (e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// User edits while running are cut to the prefix plus NumHexChar digits, e.g. 6 characters
        /// for a 16-bit entry, with the caret restored. The text is then parsed, and
        /// Convert.ToInt64 with base 16 accepts the "0x" prefix. The binary and decimal boxes
        /// follow; parse failures are ignored.
        /// </summary>
        private void textBoxEntryValueHex_TextChanged(object sender, EventArgs e)
        {
            int Pos = 0;
            if (sender is TextBox && ((TextBox)sender).Modified && bRunStop)
            {
                if (textBoxEntryValueHex.Text.Length > (NumHexChar + 2))
                {
                    Pos = textBoxEntryValueHex.SelectionStart;
                    textBoxEntryValueHex.Text = textBoxEntryValueHex.Text.Substring(0, NumHexChar + 2);
                    textBoxEntryValueHex.SelectionStart = Pos;
                }
                try
                {
                    long Val = Convert.ToInt64(textBoxEntryValueHex.Text, 16);
                    DispBinValue(Val);
                    DispDecValue(Val);
                }
                catch { }
                // A BOOL has one digit, so the caret goes back onto it for the next overwrite.
                if (textBoxEntryDataType.Text == "BOOL")
                    textBoxEntryValueHex.SelectionStart = 2;
            }
        }
        /// <summary>
        /// Each binary row forwards its keys to FilterBinValue with its own box.
        /// </summary>
        private void textBoxEntryValueBin_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            FilterBinValue(e, textBoxEntryValueBin_0);
        }
        private void textBoxEntryValueBin_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            FilterBinValue(e, textBoxEntryValueBin_1);
        }
        private void textBoxEntryValueBin_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            FilterBinValue(e, textBoxEntryValueBin_2);
        }
        private void textBoxEntryValueBin_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            FilterBinValue(e, textBoxEntryValueBin_3);
        }
        /// <summary>
        /// Only '0' and '1' pass; backspace is blocked too, and Delete in textBoxEntryValueBin_KeyDown, so the binary
        /// boxes keep a fixed length and are edited only by overwriting. A selection is collapsed to its start
        /// first, so a digit typed over it overwrites the digit there, as at the caret.
        /// </summary>
        private void FilterBinValue(KeyPressEventArgs ev, TextBox textBoxBin)
        {
            if (!(ev.KeyChar == '0' || ev.KeyChar == '1'))
            {
                ev.Handled = true;
            }
            else
                textBoxBin.SelectionLength = 0;
        }
        /// <summary>
        /// Shared by all four binary rows.
        /// </summary>
        private void textBoxEntryValueBin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        /// <summary>
        /// Only user edits are turned into a new value; text set from code is ignored.
        /// </summary>
        private void textBoxEntryValueBin_0_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox && ((TextBox)sender).Modified)
                UpdateBinValue(textBoxEntryValueBin_0);
        }

        private void textBoxEntryValueBin_1_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox && ((TextBox)sender).Modified)
                UpdateBinValue(textBoxEntryValueBin_1);
        }

        private void textBoxEntryValueBin_2_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox && ((TextBox)sender).Modified)
                UpdateBinValue(textBoxEntryValueBin_2);
        }

        private void textBoxEntryValueBin_3_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox && ((TextBox)sender).Modified)
                UpdateBinValue(textBoxEntryValueBin_3);
        }

        /// <summary>
        /// A typed digit is inserted at the caret, so the row is one character too long, and one
        /// character is removed to restore its length. Normally the digit after the caret goes, so
        /// the typed one replaces it: "0000" with '1' typed at position 1 becomes "01000", then
        /// "0100". If the caret is at the end, or the next character is a dot or space, the typed
        /// digit itself is removed. All four rows are then combined into the decimal and hex boxes.
        /// </summary>
        private void UpdateBinValue(TextBox textBoxBin)
        {
            // Mono, unlike .NET, keeps Modified set when Text is set from code: cleared here so that the Text set
            // below does not run this again.
            textBoxBin.Modified = false;
            int t = textBoxBin.SelectionStart;
            if (t > textBoxBin.Text.Length - 1)
            {
                textBoxBin.Text = textBoxBin.Text.Remove(t - 1, 1);
            }
            else
            {
                if (!((textBoxBin.Text[t].ToString() == "0") || (textBoxBin.Text[t].ToString() == "1")))
                    textBoxBin.Text = textBoxBin.Text.Remove(t - 1, 1);
                else
                    textBoxBin.Text = textBoxBin.Text.Remove(t, 1);
            }

            textBoxBin.SelectionStart = t;
            long iVal = CalcTotalBinValue();
            DispDecValue(iVal);
            DispHexValue(iVal);
        }

        /// <summary>
        /// Joins the rows from bits 63..48 down to 15..0 and strips the padding dots and spaces,
        /// leaving only the entry's NumBit digits, then parses them in base 2. Example: an 8-bit
        /// row "........  00000101" gives 5; 64 ones give -1 as the two's-complement long.
        /// </summary>
        long CalcTotalBinValue()
        {
            long iVal;
            string BinStrg = "";
            string TempStr = "";
            TempStr = textBoxEntryValueBin_3.Text.Replace(" ", "");
            TempStr = TempStr.Replace(".", "");
            BinStrg += TempStr;
            TempStr = textBoxEntryValueBin_2.Text.Replace(" ", "");
            TempStr = TempStr.Replace(".", "");
            BinStrg += TempStr;
            TempStr = textBoxEntryValueBin_1.Text.Replace(" ", "");
            TempStr = TempStr.Replace(".", "");
            BinStrg += TempStr;
            TempStr = textBoxEntryValueBin_0.Text.Replace(" ", "");
            TempStr = TempStr.Replace(".", "");
            BinStrg += TempStr;
            iVal = Convert.ToInt64(BinStrg, 2);
            return iVal;
        }
       

        /// <summary>
        /// Sampling is stopped first, so the engine no longer writes through the buffer addresses once they are unpinned.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bRunStop)
                StopSample();
            //Free the buffer
            pinnedArrayOutBuff.Free();
            pinnedArrayInBuff.Free();
        }

        /// <summary>
        /// Runs whenever the selection handler sets the data type text; bSigned then governs the
        /// minus sign and the clamp in the decimal box.
        /// </summary>
        private void textBoxEntryDataType_TextChanged(object sender, EventArgs e)
        {
            if (textBoxEntryDataType.Text == "SINT" 
                || textBoxEntryDataType.Text == "INT" 
                || textBoxEntryDataType.Text == "DINT" 
                || textBoxEntryDataType.Text == "LINT")
                bSigned = true;
            else
                bSigned = false;
        }

        /// <summary>
        /// Writes the hex box value into ProcDataOutBuff, the pinned output buffer whose address
        /// went to EcatStartSample. A BOOL clears its bit and then sets it from the value's lowest
        /// bit: IdxBit 3 and value 1 turn 0xF0 into 0xF8. Other types write NumBit / 8 bytes
        /// little-endian from IdxByte. If the hex text does not parse, nothing is written.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                ulong Val = Convert.ToUInt64(textBoxEntryValueHex.Text, 16);
                if (textBoxEntryDataType.Text == "BOOL")
                {
                    byte B = ProcDataOutBuff[IdxByte];
                    byte Mask = (byte)(1 << IdxBit);
                    ProcDataOutBuff[IdxByte] = (byte)((B & ~Mask) | (int)((Val << IdxBit) & Mask));

                }
                else
                {
                    for (int ii = 0; ii < (NumBit / 8); ii++)
                    {
                        ProcDataOutBuff[IdxByte + ii] = (byte)((Val >> (ii * 8)) & 0xFF);
                    }
                }
            }
            catch { }
        }

        private void toolStripMenuAbout_Click(object sender, EventArgs e)
        {
            // Shows the interface version and the engine version decoded in the constructor.
            myMessBox.Show_("Easy Navigator GUI " + sVer + "\n\nEtherCAT® engine   " + sVerDll + "\n", true, false, false);
        }

        private void toolStripMenuHelp_Click(object sender, EventArgs e)
        {
            // The manual is named without a folder, so it is resolved against the current working
            // directory, not Application.StartupPath as Network.txt is.
            string p = "EasyNavigator_UserManual.pdf";
            ProcessStartInfo psi = new ProcessStartInfo(p);
            Process.Start(psi);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the web page with whatever program the system associates with web addresses.
            System.Diagnostics.Process.Start("http://www.vendor-site.example/en/hardware/ethercat-e-arduino/easycat.html");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.product-site.example/");
        }

        // Converting the version from short to string
        private string ConvertVerToString(int iVersion)
        {
            // Keeps only the low four bits of each of the two low bytes: 0x0213 gives "V_2.3".
            string s = "V_";
            s += ((iVersion >> 8) & 0x0F).ToString();
            s += ".";
            s += ((iVersion >> 0) & 0x0F).ToString();
            return s;
        }
    }
}
