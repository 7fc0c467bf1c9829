/*
 * Tests that drive WriFreq over a per-test link to a python3 radio script, checking that written
 * data reads back and that bad passwords or bands are refused. Radio starts the script, and Run
 * opens a MySerialPort on the link in a background task and runs one write or read. Run passes the
 * finished WriFreq to an optional callback and fails the test if no result comes within a minute.
 * withPassword also writes to the static FormSystemInfo.systemInfoDat, so every call replaces what
 * earlier calls put there, and the read-back calls this too.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    /// <summary>
    /// The stand-in radio (stubs/radio.py) on a link of the test's own
    /// </summary>
    sealed class Radio : IDisposable
    {
        /// <summary>
        /// Shared by all Radio instances and bumped once per construction, so with the process id
        /// each link differs, e.g. process 4321's third Radio gets /tmp/xy588-test-4321-2.
        /// </summary>
        private static int count = 0;
        private readonly Process process;
        public readonly string Link = "/tmp/xy588-test-" + Process.GetCurrentProcess().Id + "-" + (count++);

        public Radio(int band = 0)
        {
            // Walks up from the base directory until a folder holding stubs/radio.py is found;
            // TrimEnd is needed because GetDirectoryName of a path ending in '/' returns that same
            // folder, and the loop would never move up.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "radio.py")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            // The working directory is the folder found above, so the relative script path
            // resolves; stdout is redirected so the next line can block on it.
            process = Process.Start(new ProcessStartInfo("python3", "stubs/radio.py --link " + Link + " --band " + band)
            {
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Waiting for the script's first output line keeps Run from opening the link before
            // the script has made it.
            process.StandardOutput.ReadLine();//链接已建立 the link is there
        }

        /// <summary>
        /// Runs WriFreq as FormProgressBar does: a MySerialPort on the link, the result within a minute
        /// </summary>
        public RESULT_STATE Run(DataApplication data, WRIFREQ_DIR dir, bool factory = false, Action<WriFreq> done = null)
        {
            // Running on the thread pool lets the wait below put a time limit on a call that would
            // otherwise block.
            Task<RESULT_STATE> task = Task.Run(() =>
            {
                MySerialPort sp = FormProgressBar.OpenPort(Link);
                WriFreq wriFreq = new WriFreq(sp, data, dir);
                wriFreq.comstate += delegate { };
                // factory picks DoIt1 in place of DoIt.
                RESULT_STATE result = factory ? wriFreq.DoIt1() : wriFreq.DoIt();
                sp.Close();
                // The callback runs after the port is closed and gets the WriFreq, so a caller can
                // take its bufForData.
                if (done != null) done(wriFreq);
                return result;
            });
            // On time-out the assertion fails while the task may keep running; task.Result
            // rethrows a fault as AggregateException.
            Assert.True(task.Wait(60000), "the radio did not finish in a minute");
            return task.Result;
        }

        public void Dispose()
        {
            // The script is killed and reaped before its link file is deleted.
            process.Kill();
            process.WaitForExit();
            File.Delete(Link);
        }
    }

    public class RadioTests
    {
        private static DataApplication withPassword(string pwd)
        {
            DataApplication data = new DataApplication();
            data.dataSysInfor.OptPwd = pwd;
            FormSystemInfo.systemInfoDat = data.dataSysInfor;
            return data;
        }

        private static DataApplication readBack(Radio radio, string pwd)
        {
            DataApplication read = null;
            // A failed read fails here; on success the callback has stored the read buffer.
            Assert.Equal(RESULT_STATE.SUCCESS, radio.Run(withPassword(pwd), WRIFREQ_DIR.DIR_READ, false, w => read = w.bufForData));
            return read;
        }

        [Fact]
        public void WrittenDataReadsBackEqual()
        {
            FormMain.SetLang("Chinese");
            DataApplication data = withPassword("");
            DataChannelInfo ch1 = data.dataChannelInfor[0];
            ch1.RxFreq = "400.125000";
            ch1.TxFreq = "410.500000";
            ch1.RxCtsDcs = "67.0";
            ch1.TxCtsDcs = "D754I";
            ch1.PowerMode = 1;
            ch1.BandWide = 0;
            ch1.ScanAdd = 1;
            ch1.Scram = 1;
            DataChannelInfo ch2 = data.dataChannelInfor[1];
            ch2.RxFreq = "462.562500";
            ch2.TxFreq = "462.562500";
            ch2.RxCtsDcs = "D023N";
            ch2.TxCtsDcs = "254.1";
            ch2.BusyLock = 1;
            ch2.Compand = 1;
            ch2.Test_Code = 1;
            ch2.Test_Code_Type = 1;
            data.dataSysInfor.Frequency_Measuring_Code_Table[1] = "133876000000000000000000";
            data.dataSysInfor.Sql = 3;
            data.dataSysInfor.VoxDelay = 2;
            data.dataSysInfor.Voice = 2;
            data.dataSysInfor.Testjump = 1;
            data.dataSysInfor.Testmode = 1;
            data.dataSysInfor.FHType = 2;
            data.dataSysInfor.PowerCh = 5;
            data.dataSysInfor.JmpMode = 4;
            data.dataSysInfor.PF2Long = 9;
            data.dataSysInfor.ProgramPwd = "abc123";
            using (Radio radio = new Radio())
            {
                Assert.Equal(RESULT_STATE.SUCCESS, radio.Run(data, WRIFREQ_DIR.DIR_WRITE));
                // The read uses the ProgramPwd written above as its OptPwd.
                DataApplication read = readBack(radio, "abc123");
                foreach (int i in new[] { 0, 1 })
                {
                    DataChannelInfo a = data.dataChannelInfor[i], b = read.dataChannelInfor[i];
                    Assert.Equal(a.RxFreq, b.RxFreq);
                    Assert.Equal(a.TxFreq, b.TxFreq);
                    Assert.Equal(a.RxCtsDcs, b.RxCtsDcs);
                    Assert.Equal(a.TxCtsDcs, b.TxCtsDcs);
                    Assert.Equal(a.PowerMode, b.PowerMode);
                    Assert.Equal(a.BandWide, b.BandWide);
                    Assert.Equal(a.ScanAdd, b.ScanAdd);
                    Assert.Equal(a.BusyLock, b.BusyLock);
                    Assert.Equal(a.Scram, b.Scram);
                    Assert.Equal(a.Compand, b.Compand);
                    Assert.Equal(a.Test_Code, b.Test_Code);
                    Assert.Equal(a.Test_Code_Type, b.Test_Code_Type);
                }
                // Channel 2 was never set, so its receive frequency reads back empty.
                Assert.Equal("", read.dataChannelInfor[2].RxFreq);
                // The expected value is the RxCtsDcs written to channel index 1.
                Assert.Equal("D023N", read.dataChannelInfor[1].Frequency_measuring_code_1);
                DataSystemInfo s = read.dataSysInfor;
                // The order matches the assignments made to dataSysInfor before the write.
                Assert.Equal(new[] { 3, 2, 2, 1, 1, 2, 5, 4, 9 }, new[] { s.Sql, s.VoxDelay, s.Voice, s.Testjump, s.Testmode, s.FHType, s.PowerCh, s.JmpMode, s.PF2Long });
                Assert.Equal("abc123", s.ProgramPwd);
                // The software version is not written by the test; it is what the radio reports.
                Assert.Equal("V1.00", read.dataRadioInfo.SoftwareVersion);
            }
        }

        [Fact]
        public void ReadWithTheWrongPasswordIsRefused()
        {
            DataApplication data = withPassword("");
            data.dataSysInfor.ProgramPwd = "secret";
            using (Radio radio = new Radio())
            {
                Assert.Equal(RESULT_STATE.SUCCESS, radio.Run(data, WRIFREQ_DIR.DIR_WRITE));
                // The read passes "wrong" while "secret" was written.
                Assert.Equal(RESULT_STATE.ILLEAGE_PWD, radio.Run(withPassword("wrong"), WRIFREQ_DIR.DIR_READ));
            }
        }

        [Fact]
        public void WriteToARadioOfAnotherBandIsRefused()
        {
            DataApplication data = withPassword("");
            data.dataRadioInfo.FrequencyBand = 0;
            using (Radio radio = new Radio(2))
            {
                // Band 0 data against a radio started with --band 2.
                Assert.Equal(RESULT_STATE.ILLEAGE_FREDBAND, radio.Run(data, WRIFREQ_DIR.DIR_WRITE));
            }
        }

        [Fact]
        public void FactoryWriteReadsBack()
        {
            DataApplication data = withPassword("");
            data.dataRadioInfo.SerialNumber = "SN0001";
            data.dataRadioInfo.Embeddedinformation = "EMBED-INFO-1234";
            using (Radio radio = new Radio())
            {
                // The factory write goes through DoIt1, then an ordinary read with an empty
                // password checks the serial and embedded fields.
                Assert.Equal(RESULT_STATE.SUCCESS, radio.Run(data, WRIFREQ_DIR.DIR_WRITE, true));
                DataApplication read = readBack(radio, "");
                Assert.Equal("SN0001", read.dataRadioInfo.SerialNumber);
                Assert.Equal("EMBED-INFO-1234", read.dataRadioInfo.Embeddedinformation);
            }
        }
    }
}
