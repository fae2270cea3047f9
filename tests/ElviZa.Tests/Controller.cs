using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ElviZa.Tests
{
    /// <summary>
    /// Runs the stand-in controller (stubs/controller) on 127.0.0.1:36001 with the given server
    /// type, and a folder of its own for the files the program sends; args are further options.
    /// </summary>
    sealed class Controller : IDisposable
    {
        private readonly Process process;
        public readonly string Files = Path.Combine(Path.GetTempPath(), "elviza-controller-" + Guid.NewGuid().ToString("N"));

        public Controller(int type, string args = "")
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var start = new ProcessStartInfo("python3",
                $"\"{Path.Combine(dir, "stubs", "controller", "controller.py")}\" --type {type} --dir \"{Files}\" {args}");
            start.UseShellExecute = false;
            process = Process.Start(start);
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", 36001).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("the stand-in controller did not start");
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            if (Directory.Exists(Files))
                Directory.Delete(Files, true);
        }
    }
}
