using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

/// <summary>The stand-in server on a free loopback port, shared by all tests.</summary>
public sealed class Server : IDisposable
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", ".."));
    public static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
    readonly Process process;

    public Server()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        process = Process.Start(new ProcessStartInfo("dotnet", $"{Output("TournamentServer")} --urls http://127.0.0.1:{Port}")
        {
            RedirectStandardOutput = true,
            UseShellExecute = false,
        });
        process.OutputDataReceived += (s, e) =>
        {
            if (e.Data != null && e.Data.StartsWith("request: "))
                lock (requests)
                    requests.Add(Uri.UnescapeDataString(e.Data.Substring(9)));
        };
        process.BeginOutputReadLine();
        for (int i = 0; i < 200; i++)
        {
            try
            {
                using var client = new TcpClient("127.0.0.1", Port);
                return;
            }
            catch (SocketException)
            {
                Thread.Sleep(50);
            }
        }
        throw new InvalidOperationException("the stand-in server did not start");
    }

    readonly List<string> requests = new List<string>();

    public int Port { get; }

    /// <summary>How many requests so far had this text in their host, path or query.</summary>
    public int Requests(string text)
    {
        // A marker request is logged after all the app's earlier ones; once it is read, they are too.
        var marker = "/marker/" + Guid.NewGuid();
        using (var client = new System.Net.Http.HttpClient())
            client.GetAsync($"http://127.0.0.1:{Port}{marker}").Wait();
        for (int i = 0; i < 200; i++)
        {
            lock (requests)
                if (requests.Any(r => r.Contains(marker)))
                    return requests.Count(r => r.Contains(text));
            Thread.Sleep(50);
        }
        throw new TimeoutException("the stand-in server's log stopped");
    }

    public static string Output(string project) => Path.Combine(Root, "stubs", project, "bin", Configuration, "net10.0", project + ".dll");

    /// <summary>Stops the server; a test may stop its own server early to cut the app off.</summary>
    public void Dispose()
    {
        if (!process.HasExited)
            process.Kill();
        process.WaitForExit();
    }
}

[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<Server> { }

/// <summary>The app on the stand-in device: each command returns the screen printed after it.</summary>
public sealed class Phone : IDisposable
{
    readonly Process process;
    readonly StringBuilder log = new StringBuilder();

    public Phone(Server server, string args = "", string device = null)
    {
        var info = new ProcessStartInfo("dotnet", $"{device ?? Server.Output("Device")} {args}")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        info.Environment["http_proxy"] = $"http://127.0.0.1:{server.Port}";
        info.Environment["no_proxy"] = "";
        process = Process.Start(info);
        Screen = ReadScreen();
    }

    /// <summary>A copy of the device whose app's config.xml names another tournament group (or a value that is none).</summary>
    public static string ForGroup(object group)
    {
        var from = Path.GetDirectoryName(Server.Output("Device"));
        var to = Path.Combine(Path.GetTempPath(), "device-group-" + group);
        foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            var copy = to + file.Substring(from.Length);
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy, true);
        }
        var config = Path.Combine(to, "Assets", "config.xml");
        File.WriteAllText(config, File.ReadAllText(config).Replace("<tournamentGroupId>1<", $"<tournamentGroupId>{group}<"));
        return Path.Combine(to, "Device.dll");
    }

    /// <summary>The last screen.</summary>
    public string Screen { get; private set; }

    /// <summary>Whatever the device printed after the last screen (app closed, app stopped).</summary>
    public string After => process.WaitForExit(10000) ? process.StandardOutput.ReadToEnd() : "(still running)";

    public string Do(string command)
    {
        process.StandardInput.WriteLine(command);
        process.StandardInput.Flush();
        return Screen = ReadScreen();
    }

    string ReadScreen()
    {
        var screen = new StringBuilder();
        bool inside = false;
        string line;
        while ((line = process.StandardOutput.ReadLine()) != null)
        {
            log.AppendLine(line);
            if (line == "--- screen ---")
                inside = true;
            else if (line == "--- end ---")
                return screen.ToString();
            else if (inside)
                screen.AppendLine(line);
        }
        throw new InvalidOperationException("the device ended:\n" + log);
    }

    public void Dispose()
    {
        if (!process.HasExited)
        {
            try { process.StandardInput.WriteLine("quit"); process.StandardInput.Close(); } catch (IOException) { }
            if (!process.WaitForExit(10000))
                process.Kill();
        }
    }
}
