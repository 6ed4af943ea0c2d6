// Stand-in for the EtherCAT master engine (ECAT.EcatUdp, its maker's library, which can't be had here) and for the
// slaves on the wire. It holds only the members that Form1 calls. The wire is the file Slaves.txt beside the built
// program (its top says how to write it); the simulated slaves loop their outputs back to their inputs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ECAT
{
    public static unsafe class EcatUdp
    {
        class Entry
        {
            public string Name;
            public string DataType;
            public int BitSize;
        }

        class Pdo
        {
            public bool bTx;
            public string Name;
            public List<Entry> Entries = new List<Entry>();
        }

        class Slave
        {
            public string Name;
            public string State;
            public List<Pdo> Pdos = new List<Pdo>();
            public int InBits;
            public int OutBits;
        }

        private static List<Slave> Slaves = new List<Slave>();
        private static byte* ProcDataOut;
        private static byte* ProcDataIn;
        private static volatile ushort Status;
        private static volatile bool bSampling;
        private static Thread SampleThread;

        public static int Version()
        {
            return 0x0102;
        }

        /// <summary>
        /// Reads the wire and returns how many slaves it lists, 0 when the wire file is missing.
        /// </summary>
        public static int EcatOpen(string IPAddress, string SubnetMask)
        {
            try
            {
                Slaves = ReadWire();
            }
            catch (IOException)
            {
                Slaves = new List<Slave>();
            }
            return Slaves.Count;
        }

        public static void EcatClose()
        {
            EcatStopSample();
            Slaves = new List<Slave>();
        }

        /// <summary>
        /// Writes slave Slave's block into Network.txt: slave 1 starts the file and slave NumberOfSlaves ends it. The
        /// entry indexes are "byte.bit" in the process image, the inputs and the outputs of all slaves each packed bit
        /// after bit in wire order.
        /// </summary>
        public static void EcatScanSlaves(byte Slave, byte NumberOfSlaves)
        {
            int InBit = 0;
            int OutBit = 0;
            for (int i = 0; i < Slave - 1; i++)
            {
                InBit += Slaves[i].InBits;
                OutBit += Slaves[i].OutBits;
            }
            using (StreamWriter objWriter = new StreamWriter(Path.Combine(Application.StartupPath, "Network.txt"), Slave != 1))
            {
                objWriter.WriteLine("%SLAVE%");
                objWriter.WriteLine(Slave + " " + Slaves[Slave - 1].Name);
                foreach (Pdo pdo in Slaves[Slave - 1].Pdos)
                {
                    objWriter.WriteLine(pdo.bTx ? "%TX_PDO%" : "%RX_PDO%");
                    objWriter.WriteLine(pdo.Name);
                    foreach (Entry entry in pdo.Entries)
                    {
                        int Bit = pdo.bTx ? InBit : OutBit;
                        objWriter.WriteLine("%ENTRY%");
                        objWriter.WriteLine(entry.Name);
                        objWriter.WriteLine(entry.DataType);
                        objWriter.WriteLine(entry.BitSize);
                        objWriter.WriteLine((Bit / 8) + "." + (Bit % 8));
                        if (pdo.bTx)
                            InBit += entry.BitSize;
                        else
                            OutBit += entry.BitSize;
                    }
                }
                if (Slave == NumberOfSlaves)
                {
                    objWriter.WriteLine("%WKC%");
                    objWriter.WriteLine(WorkingCounter(Slaves));
                    objWriter.WriteLine("%END%");
                }
            }
        }

        /// <summary>
        /// Runs one cycle, then a cycle every 2 ms on a background thread until EcatStopSample.
        /// </summary>
        public static void EcatStartSample(byte* Out, byte* In)
        {
            ProcDataOut = Out;
            ProcDataIn = In;
            Cycle();
            bSampling = true;
            SampleThread = new Thread(() =>
            {
                while (bSampling)
                {
                    Thread.Sleep(2);
                    Cycle();
                }
            });
            SampleThread.IsBackground = true;
            SampleThread.Start();
        }

        public static void EcatStopSample()
        {
            bSampling = false;
            if (SampleThread != null)
                SampleThread.Join();
            SampleThread = null;
        }

        /// <summary>
        /// The low byte is the last cycle's working counter; 0x100: a slave is not in OP; 0x200: network error.
        /// </summary>
        public static ushort GetStatus()
        {
            return Status;
        }

        // One cycle on the wire as the file lists it now: each slave takes its outputs from Out at its place in the
        // output image and, looping them back, puts them on its inputs in In at its place in the input image.
        static void Cycle()
        {
            List<Slave> Wire;
            try
            {
                Wire = ReadWire();
            }
            catch (Exception)
            {
                Status = 0x200;
                return;
            }
            int NewStatus = WorkingCounter(Wire) & 0xFF;
            int InBit = 0;
            int OutBit = 0;
            foreach (Slave slave in Wire)
            {
                for (int i = 0; i < Math.Min(slave.InBits, slave.OutBits); i++)
                {
                    int o = OutBit + i;
                    int n = InBit + i;
                    int Bit = (ProcDataOut[o / 8] >> (o % 8)) & 1;
                    ProcDataIn[n / 8] = (byte)((ProcDataIn[n / 8] & ~(1 << (n % 8))) | (Bit << (n % 8)));
                }
                if (slave.State != "OP")
                    NewStatus |= 0x100;
                InBit += slave.InBits;
                OutBit += slave.OutBits;
            }
            Status = (ushort)NewStatus;
        }

        // As an LRW counts: 1 for each slave with inputs, 2 for each slave with outputs.
        static int WorkingCounter(List<Slave> Wire)
        {
            int Wkc = 0;
            foreach (Slave slave in Wire)
                Wkc += (slave.InBits > 0 ? 1 : 0) + (slave.OutBits > 0 ? 2 : 0);
            return Wkc;
        }

        static List<Slave> ReadWire()
        {
            List<Slave> Wire = new List<Slave>();
            foreach (string Line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slaves.txt")))
            {
                string[] w = Line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0 || w[0].StartsWith("#"))
                    continue;
                if (w[0] == "SLAVE")
                    Wire.Add(new Slave { Name = string.Join(" ", w, 1, w.Length - 2), State = w[w.Length - 1] });
                else if (w[0] == "TX" || w[0] == "RX")
                    Wire[Wire.Count - 1].Pdos.Add(new Pdo { bTx = w[0] == "TX", Name = string.Join(" ", w, 1, w.Length - 1) });
                else
                {
                    Slave slave = Wire[Wire.Count - 1];
                    Pdo pdo = slave.Pdos[slave.Pdos.Count - 1];
                    Entry entry = new Entry { Name = string.Join(" ", w, 0, w.Length - 2), DataType = w[w.Length - 2], BitSize = int.Parse(w[w.Length - 1]) };
                    pdo.Entries.Add(entry);
                    if (pdo.bTx)
                        slave.InBits += entry.BitSize;
                    else
                        slave.OutBits += entry.BitSize;
                }
            }
            return Wire;
        }
    }
}
