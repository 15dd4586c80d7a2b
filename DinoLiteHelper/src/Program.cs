/*
 * Exposes a native device library (DNX64.dll) to other processes over a named pipe. Main starts a
 * background STA thread that initializes the device, selects video device 0 and then pumps Win32
 * messages. Main waits on a shared event until that setup is done. With a "test" argument it
 * prints GetAMR(0) readings every 50 ms forever. Otherwise it serves one pipe client, reading one
 * UTF-8 command per line and answering each with one line: OK, a number, or an ERROR message.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;


namespace DinoLiteHelper
{
    internal class Program
    {
        /// <summary>
        /// Set by PumpThread after Init and SetVideoDeviceIndex. Because it is a manual-reset
        /// event, it stays signalled, so Main's wait returns at once from then on.
        /// </summary>
        private static readonly ManualResetEvent _initialized = new ManualResetEvent(false);

        [DllImport("DNX64.dll")]
        private static extern double GetAMR(int valueIndex);
        
        [DllImport("DNX64.dll")]
        private static extern bool Init();

        [DllImport("DNX64.dll")]
        private static extern void SetVideoDeviceIndex(int deviceIndex);

        [DllImport("DNX64.dll")]
        private static extern void SetLEDState(int deviceIndex, int nLedStatus);
        #region Message Pump

        /// <summary>
        /// The fields match the Win32 MSG structure in order, so GetMessage can fill it directly
        /// through marshalling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct MSG
        {
            public IntPtr hwnd;
            public uint message;
            public IntPtr wParam;
            public IntPtr lParam;
            public uint time;
            public POINT pt;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct POINT
        {
            public int x;
            public int y;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool GetMessage([Out] out MSG lpMsg, IntPtr hWnd, uint wMsgFilterMin, uint wMsgFilterMax);

        [DllImport("user32.dll")]
        private static extern bool TranslateMessage([In] ref MSG lpMsg);

        [DllImport("user32.dll")]
        private static extern IntPtr DispatchMessage([In] ref MSG lpMsg);

        #endregion Message Pump


        private static async Task Main(string[] args)
        {
            // Create and start the background STA thread that initializes the device and pumps Win32 messages.
            var thread = new Thread(PumpThread) { IsBackground = true };
            // The apartment state must be set before Start, because the runtime rejects changing
            // it once the thread is running.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();

            // Wait for the device to be initialized before performing AMR reads.
            _initialized.WaitOne();


            // The argument is matched case-insensitively. The loop below never ends, so test mode
            // never starts the pipe server.
            if (args.Any(s=>s.ToLower()=="test"))
            {

                while (true) 
                {
                    Thread.Sleep(50);
                    var amr = GetAMR(0);
                    // "0.0###" prints one to four decimals: 1.5 becomes "1.5" and 2.123456 becomes
                    // "2.1235".
                    Console.WriteLine($"AMR: {amr:0.0###}");
                }
            }
            try
            {
                Console.WriteLine("DinoLiteHelperPipe Server");
                // Only one client is served. When it disconnects, Main returns and the process
                // ends, because the pump thread is a background thread.
                using (
                    var pipeServer = new NamedPipeServerStream("DinoLiteHelperPipe",
                        PipeDirection.InOut
                    ))
                {
                    Console.WriteLine("Waiting for client connection...");
                    await pipeServer.WaitForConnectionAsync();
                    Console.WriteLine("Client connected.");

                    {
                        using (StreamReader reader = new StreamReader(pipeServer, Encoding.UTF8))
                        using (StreamWriter writer = new StreamWriter(pipeServer, Encoding.UTF8))
                        {
                            string line;
                            // A null line means the client closed its end of the pipe.
                            while ((line = await reader.ReadLineAsync()) != null)
                            {
                                Console.WriteLine($"Command received: {line}");


                                try
                                {

                                    // Commands are matched case-insensitively but are not trimmed,
                                    // so "MAG " falls to the default case.
                                    switch (line.ToUpper())
                                    {
                                        case "EXIT":
                                            Console.WriteLine("Exiting...");
                                            // The process ends at once without sending a reply, so
                                            // the client gets no response line for EXIT.
                                            Environment.Exit(0);
                                            return; // unreachable but clear

                                        case "LEDON":
                                            // The LED calls target index 0, the same device
                                            // selected in PumpThread.
                                            SetLEDState(0, 1);
                                            Console.WriteLine("OK");
                                            await writer.WriteLineAsync("OK");
                                            break;

                                        case "LEDOFF":
                                            SetLEDState(0, 0);
                                            Console.WriteLine("OK");
                                            await writer.WriteLineAsync("OK");
                                            break;

                                        case "MAG":
                                            var mag = GetAMR(0);
                                            Console.WriteLine(mag.ToString(CultureInfo.InvariantCulture));
                                            // The invariant culture keeps '.' as the decimal
                                            // separator, so 12.5 is sent as "12.5" even on comma
                                            // locales.
                                            await writer.WriteLineAsync(mag.ToString(CultureInfo.InvariantCulture));
                                            break;

                                        default:
                                            // Unknown commands are thrown so that the catch below
                                            // answers "ERROR: Unknown command", the same path that
                                            // native failures take.
                                            throw new Exception("Unknown command");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine($"ERROR: {ex.Message}");
                                    await writer.WriteLineAsync($"ERROR: {ex.Message}");
                                }
                                finally
                                {
                                    // StreamWriter buffers its output, so each reply is flushed
                                    // here; otherwise the client could wait forever for its line.
                                    await writer.FlushAsync();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Unexpected Error: {ex}");
            }
        }

        /// <summary>
        /// Runs the device setup and all later message handling on one STA thread, and only then
        /// releases Main.
        /// </summary>
        private static void PumpThread()
        {
            // Initialize the device on this STA thread.
            Console.WriteLine("Initializing device...");
            Init();
            SetVideoDeviceIndex(0);
            _initialized.Set();
            Console.WriteLine("Device initialized");

            // Proper message loop so the native driver can pump its messages
            while (true)
            {
                // GetMessage returns false on WM_QUIT, which ends the loop. A null window and zero
                // filters take every message for this thread.
                if (!GetMessage(out var msg, IntPtr.Zero, 0, 0))
                    break;
                TranslateMessage(ref msg);
                DispatchMessage(ref msg);
                Thread.Sleep(1);
            }
        }
    }
}
