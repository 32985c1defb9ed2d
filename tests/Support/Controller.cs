using System;
using System.Diagnostics;
using System.IO;

namespace VB2010_MPC_Monitor.Tests;

/// <summary>
/// The MPC controller stand-in (stubs/) behind a pty linked as COM&lt;n&gt; in the working
/// directory, where Form1 opens its port.
/// </summary>
internal sealed class Controller : IDisposable
{
    private static readonly string Stubs = Path.Combine(Environment.GetEnvironmentVariable("MPC_MONITOR_ROOT") ?? "../../../..", "stubs");
    private readonly int pid;

    public int Port { get; }

    public Controller(int port, params string[] options)
    {
        Port = port;
        var start = new ProcessStartInfo("sh")
        {
            Arguments = "\"" + Path.Combine(Stubs, "mpc-port.sh") + "\" \"" + Environment.CurrentDirectory + "\" " + port
                + string.Concat(Array.ConvertAll(options, option => " \"" + option + "\"")),
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        using (var script = Process.Start(start))
        {
            pid = int.Parse(script.StandardOutput.ReadToEnd().Trim());
            script.WaitForExit();
        }
        // The link is there before the stand-in's own Mono process reads: on a cold machine that
        // takes longer than the monitor's ReadTimeout, and its connect would show Dialog3.
        try
        {
            using var probe = new System.IO.Ports.SerialPort("COM" + Port, 38400) { ReadTimeout = 60000 };
            probe.Open();
            probe.Write("\r");
            probe.ReadTo("#");
        }
        catch
        {
            Dispose();
            throw;
        }
    }

    /// <summary>Types lines at the controller before the monitor connects, and leaves it as they left it.</summary>
    public void Send(params string[] lines)
    {
        using (var port = new System.IO.Ports.SerialPort("COM" + Port, 38400) { ReadTimeout = 2000 })
        {
            port.Open();
            foreach (var line in lines)
            {
                port.Write(line + "\r");
                System.Threading.Thread.Sleep(100);
            }
            System.Threading.Thread.Sleep(200);
        }
    }

    public void Dispose()
    {
        Process.Start("kill", pid.ToString()).WaitForExit();
        File.Delete("COM" + Port);
    }
}
