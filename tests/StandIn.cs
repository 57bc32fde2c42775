using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

/// <summary>Runs one stand-in program from stubs/ on a free port of 127.0.0.1 and keeps what it prints.</summary>
public class StandIn : IDisposable
{
    readonly Process process;
    readonly List<string> lines = new List<string>();
    public readonly int Port;
    public string Url => "http://127.0.0.1:" + Port;

    public StandIn(string exe, params string[] args)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var ready = new ManualResetEventSlim();
        process = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + Path.GetFullPath(exe) + "\" " + Port + " " + string.Join(" ", args))
            { UseShellExecute = false, RedirectStandardOutput = true } };
        process.OutputDataReceived += (s, e) => { if (e.Data != null) { lock (lines) lines.Add(e.Data); ready.Set(); } };
        process.Start();
        process.BeginOutputReadLine();
        if (!ready.Wait(TimeSpan.FromSeconds(30))) throw new TimeoutException(exe + " did not start");
    }

    /// <summary>The last line the stand-in printed that starts with prefix.</summary>
    public string Last(string prefix)
    {
        lock (lines) return lines.FindLast(l => l.StartsWith(prefix));
    }

    /// <summary>How many lines the stand-in printed that start with prefix.</summary>
    public int Count(string prefix)
    {
        lock (lines) return lines.Count(l => l.StartsWith(prefix));
    }

    public void Dispose()
    {
        try { process.Kill(); } catch (InvalidOperationException) { }
    }
}
