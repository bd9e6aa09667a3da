/*
 * Starts a server executable found beside the running assembly, then uses client objects to open a
 * project file, create a sheet and a revision, add two rebars in one batch and read that
 * revision's rebars back. Ids returned by each create call link the later records, and the printed
 * count is checked by eye against two.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using brarerio;
using brarerio.model;
using brarerio.model.cad;

class App
{
    static void Main(string[] args)
    {
        var process = startModelServer();

        var pm = new brarerio.model.cad.ProjectManager_Client("brarerio.model.cad.ProjectManager");
        // The id returned by open is what Project_Client is built from.
        var project_id = pm.open(new OpenProjectRequest { filename = "test_brarerio.cad.model_mgd.db" }).id;

        Project_Client p = new Project_Client(project_id);

        var sheet = p.create_sheet(new Sheet { name = "A" });
        var rev = p.create_revision(new Revision { sheet_id = sheet.id.Value, name = "A" });

        Batch<Rebar> rebars = new Batch<Rebar>();
        rebars.data.Add(new Rebar { sheet_id = sheet.id.Value, rev_id = rev.id.Value, mark = "A" });
        rebars.data.Add(new Rebar { sheet_id = sheet.id.Value, rev_id = rev.id.Value, mark = "B" });
        p.add_rebar(rebars);
        // Rebars are fetched by revision, so both must carry rev.id to be counted.
        Batch<Rebar> retrieved = p.get_rebars(rev);
        foreach (Rebar r in retrieved.data)
            Console.WriteLine(r.mark);
        Console.WriteLine("Expected 2 - Got {0}", retrieved.data.Count);
    }

    private static Process startModelServer()
    {
        Process p = new Process();
        ProcessStartInfo info = new ProcessStartInfo();
        // Resolved from the assembly's folder, not the working directory.
        string serverPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "brarerio.model.server.exe");
        if (string.IsNullOrWhiteSpace(serverPath))
            return null;
        info.FileName = serverPath;
        info.UseShellExecute = false;
        info.WindowStyle = ProcessWindowStyle.Hidden;
        p.StartInfo = info;

        // Start returns false when no new process was started; null then signals failure.
        if (!p.Start())
            return null;
        return p;
    }
}
