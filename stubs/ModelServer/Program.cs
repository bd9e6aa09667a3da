// Stand-in for the model server brarerio.model.server.exe, which is not shipped: it serves the
// ProjectManager and Project services that the model clients call, over gRPC on 127.0.0.1, and
// keeps each project in an SQLite file (Store.cs).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Grpc.Core;

static class ModelServer
{
    const string KeyPath = "Software\\BrareRio\\RPC4\\Registry";

    [DllImport("libc")]
    static extern int getppid();

    static void Main()
    {
        // The client gives up one second after the server is started: bind and publish first.
        var services = new Services();
        var server = new Server { Ports = { new ServerPort("127.0.0.1", 0, ServerCredentials.Insecure) } };
        server.Services.Add(services.ProjectManager());
        server.Services.Add(services.Project());
        server.Start();
        string port = server.Ports.First().BoundPort.ToString();
        string keyFolder = Publish(port);

        // Stops when the process that started it ends.
        int parent = getppid();
        while (getppid() == parent)
            Thread.Sleep(10);
        string values = Path.Combine(keyFolder, "values.xml");
        if (File.Exists(values) && File.ReadAllText(values).Contains(">" + port + "<"))
            Directory.Delete(keyFolder, true);
        services.Dispose();
        Environment.Exit(0);
    }

    /// <summary>Publishes the port under both ids at once: Mono reads a registry key once per process,
    /// so the key folder is written whole under a staging name and then moved into place.</summary>
    static string Publish(string port)
    {
        string staging = KeyPath + "." + System.Diagnostics.Process.GetCurrentProcess().Id;
        using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(staging))
        {
            key.SetValue(Services.ProjectManagerId, port);
            key.SetValue(Services.ProjectId, port);
            key.Flush();
        }
        string registry = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "registry", "CurrentUser");
        string keyFolder = Path.Combine(registry, KeyPath.ToLowerInvariant().Replace('\\', Path.DirectorySeparatorChar));
        if (Directory.Exists(keyFolder))
            Directory.Delete(keyFolder, true);
        Directory.Move(keyFolder + staging.Substring(KeyPath.Length).ToLowerInvariant(), keyFolder);
        return keyFolder;
    }
}
