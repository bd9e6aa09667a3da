/*
 * Integration tests for the model service clients, run against a real server process. A single
 * ModelServerFixture starts the server, opens tests.db and shares one Project_Client with every
 * test in the class, so all tests work on the same project. Test parallelization is turned off for
 * the assembly so that these calls reach the one server one after another. Because earlier tests
 * leave data behind, most tests create their own sheets and revisions and check for their own
 * items with Contains or Single on a fresh revision, rather than relying on totals. The App test
 * runs App.exe as a separate program.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using brarerio;
using brarerio.model;
using brarerio.model.cad;
using brarerio.model.table;
using Grpc.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One model server for the client tests, started the way App starts it.</summary>
public sealed class ModelServerFixture : IDisposable
{
    /// <summary>
    /// This is the Mono registry path under the user's home folder. The fixture removes it both
    /// before starting and after finishing.
    /// </summary>
    static readonly string KeyFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "registry", "CurrentUser", "software", "brarerio", "rpc4", "registry");
    readonly Process server;
    public readonly ProjectManager_Client Manager;
    public readonly Project_Client Project;
    public readonly string Id;

    public ModelServerFixture()
    {
        // A key folder left by an earlier run would be read once and kept by this process.
        if (Directory.Exists(KeyFolder))
            Directory.Delete(KeyFolder, true);
        // Each fixture gets a new, empty working folder named by a GUID, so the server process
        // starts with no files from earlier runs.
        var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        server = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "brarerio.model.server.exe")) { UseShellExecute = false, WorkingDirectory = folder });
        Manager = new ProjectManager_Client();
        // The project's id from this reply is used to bind the Project_Client;
        // ProjectManagerOpensAndListsTheProject checks its exact value.
        Id = Manager.open(new OpenProjectRequest { filename = "tests.db" }).id;
        Project = new Project_Client(Id);
    }

    public void Dispose()
    {
        // The server is killed rather than asked to stop, and WaitForExit keeps the folder cleanup
        // from running while the process is still alive.
        server.Kill();
        server.WaitForExit();
        if (Directory.Exists(KeyFolder))
            Directory.Delete(KeyFolder, true);
    }
}

public class ModelServiceTests : IClassFixture<ModelServerFixture>
{
    readonly ModelServerFixture fixture;
    readonly Project_Client p;

    public ModelServiceTests(ModelServerFixture fixture)
    {
        this.fixture = fixture;
        p = fixture.Project;
    }

    /// <summary>
    /// Each call makes its own sheet and revision, so the revision it returns starts with no items
    /// from any other test.
    /// </summary>
    RevisionRef NewRevision()
    {
        var sheet = p.create_sheet(new Sheet { name = "S" });
        return p.create_revision(new Revision { sheet_id = sheet.id.Value, name = "R" });
    }

    [Fact]
    public void AppStoresTwoRebarsAndReadsThemBackOnEveryRun()
    {
        // A new folder is used both as the working directory and as HOME, so App's database file
        // has to appear in this folder for the last assert to pass.
        var home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        // A second run on the same home must still print two rebars, so the app's stored data does
        // not grow from one run to the next.
        for (int run = 0; run < 2; run++)
        {
            var info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App.exe")) { UseShellExecute = false, WorkingDirectory = home, RedirectStandardOutput = true };
            info.EnvironmentVariables["HOME"] = home;
            using (var app = Process.Start(info))
            {
                var output = app.StandardOutput.ReadToEnd();
                app.WaitForExit();
                // The output is split on newlines with empty entries dropped, so a trailing
                // newline does not add an element.
                Assert.Equal(new[] { "A", "B", "Expected 2 - Got 2" }, output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }
        Assert.True(File.Exists(Path.Combine(home, "test_brarerio.cad.model_mgd.db")));
    }

    [Fact]
    public void ProjectManagerOpensAndListsTheProject()
    {
        Assert.Equal("brarerio.model.cad.Project", fixture.Id);
        var project = fixture.Manager.list_(new ListProjectRequest()).projects.Single();
        Assert.Equal(new[] { fixture.Id, "tests.db" }, new[] { project.id, project.filename });
    }

    [Fact]
    public void OpenWithoutFilenameAnswersAnError()
    {
        // An empty filename gives an error in the reply, and the id comes back as an empty string
        // rather than null.
        var reply = fixture.Manager.open(new OpenProjectRequest { filename = "" });
        Assert.NotNull(reply.error);
        Assert.Equal("", reply.id);
    }

    [Fact]
    public void DisposeShutsTheClientsChannelsDown()
    {
        var manager = new ProjectManager_Client();
        var project = new Project_Client(fixture.Id);
        // One call is made on each client before the channels are read, so each has actually used
        // its channel before Dispose.
        manager.list_(new ListProjectRequest());
        project.list_sheets(new ListSheets());
        var channels = new[] { ChannelOf(manager), ChannelOf(project) };
        manager.Dispose();
        project.Dispose();
        Assert.All(channels, c => Assert.Equal(ChannelState.Shutdown, c.State));
    }

    static Channel ChannelOf(object client)
    {
        // The channel is a private field, so it is read by its name through reflection; a renamed
        // field would make GetField return null here.
        return (Channel)client.GetType().GetField("m_channel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
    }

    [Fact]
    public void ClearEmptiesTheProjectWithOrWithoutResettingTheSchema()
    {
        p.create_material(new Material());
        // Clearing without resetting the schema still removes the rows, as the empty material list
        // shows.
        Assert.Null(p.clear(new ClearProjectRequest { reset_schema = false }).error);
        Assert.Empty(p.list_materials(new ListMaterials()).data);
        p.create_sheet(new Sheet());
        Assert.Null(p.clear(new ClearProjectRequest()).error);
        Assert.Empty(p.list_sheets(new ListSheets()).data);
        // The sheet table is empty after the clear, so the next sheet's id is 1.
        Assert.Equal(1, p.create_sheet(new Sheet()).id);
    }

    [Fact]
    public void MaterialsAreCreatedUpdatedListedAndDeleted()
    {
        var created = p.create_material(new Material { identity = new Material_Identity { name = "B500" } });
        // An id and a uid are both assigned when the item is created, so the new material can be
        // fetched by uid alone.
        Assert.True(created.id > 0);
        Assert.NotEmpty(created.uid);
        var material = p.get_material(new MaterialRef { uid = created.uid });
        Assert.Equal(new object[] { created.id, "B500" }, new object[] { material.id, material.identity.name });
        material.physical.density = 7850;
        Assert.Null(p.update_material(material).error);
        // The created reply doubles as the lookup reference for try_get and delete.
        Assert.Equal(7850, p.try_get_material(created).item.physical.density);
        Assert.Contains(p.list_materials(new ListMaterials()).data, m => m.uid == created.uid);
        Assert.Null(p.delete_material(created).error);
        Assert.Null(p.try_get_material(created).item);
    }

    [Fact]
    public void FabricTypesAreCreatedUpdatedListedAndDeleted()
    {
        // A uid that is supplied is kept rather than replaced.
        var created = p.create_fabric_type(new FabricType { type_name = "Q188", uid = "q188" });
        Assert.Equal("q188", created.uid);
        var type = p.get_fabric_type(created);
        type.overall_length = 6;
        Assert.Null(p.update_fabric_type(type).error);
        // The lookup uses a reference with only the id set.
        Assert.Equal(6, p.try_get_fabric_type(new FabricTypeRef { id = created.id }).item.overall_length);
        Assert.Contains(p.list_fabric_type(new ListFabricType()).data, t => t.type_name == "Q188");
        Assert.Null(p.delete_fabric_type(created).error);
        Assert.Null(p.try_get_fabric_type(created).item);
    }

    [Fact]
    public void SheetsAreCreatedUpdatedListedAndDeleted()
    {
        var created = p.create_sheet(new Sheet { name = "A" });
        var sheet = p.get_sheet(created);
        sheet.comment = "changed";
        Assert.Null(p.update_sheet(sheet).error);
        Assert.Equal("changed", p.try_get_sheet(created).item.comment);
        Assert.Contains(p.list_sheets(new ListSheets()).data, s => s.id == created.id);
        Assert.Null(p.delete_sheet(created).error);
        Assert.Null(p.try_get_sheet(created).item);
    }

    [Fact]
    public void RevisionsAreCreatedUpdatedListedDeletedAndFoundBySheet()
    {
        var sheet = p.create_sheet(new Sheet());
        var created = p.create_revision(new Revision { sheet_id = sheet.id.Value, name = "A" });
        // A revision on a different sheet id ensures that the by-sheet query filters rather than
        // returning every revision.
        p.create_revision(new Revision { sheet_id = sheet.id.Value + 1000, name = "other" });
        var revision = p.get_revision(created);
        revision.name = "B";
        Assert.Null(p.update_revision(revision).error);
        Assert.Equal("B", p.try_get_revision(created).item.name);
        Assert.Contains(p.list_revisions(new ListRevisions()).data, r => r.id == created.id);
        // Exactly one id is expected, the revision on this sheet; the one created on the sheet id
        // + 1000 must not appear.
        Assert.Equal(new[] { created.id.Value }, p.get_all_revisions_for_sheetid(sheet).revisions.Select(r => r.id));
        Assert.Null(p.delete_revision(created).error);
        Assert.Null(p.try_get_revision(created).item);
    }

    [Fact]
    public void MissingObjectsFailGetAndAreAbsentFromTryGet()
    {
        var missing = new SheetRef { id = 99999 };
        // A missing object makes get throw an RpcException with status NotFound, whereas try_get,
        // update and delete report it in their replies.
        var e = Assert.Throws<RpcException>(() => p.get_sheet(missing));
        Assert.Equal(StatusCode.NotFound, e.StatusCode);
        Assert.Throws<RpcException>(() => p.get_material(new MaterialRef { uid = "no such uid" }));
        Assert.Null(p.try_get_sheet(missing).item);
        Assert.NotNull(p.update_sheet(new Sheet { id = 99999 }).error);
        Assert.NotNull(p.delete_sheet(missing).error);
    }

    [Fact]
    public void ProjectDataIsStoredAndRead()
    {
        var data = new ProjectData();
        // The properties map holds Variants, and the stored string comes back under the same key.
        data.properties["client"] = new Variant { value_string = "ACME" };
        Assert.Null(p.update_project(new UpdateProject { item = data }).error);
        Assert.Equal("ACME", p.get_project(new GetProject()).properties["client"].value_string);
    }

    [Fact]
    public void RebarsAreAddedAndReadByRevision()
    {
        var rev = NewRevision();
        var batch = new Batch<Rebar>();
        batch.data.Add(new Rebar { rev_id = rev.id.Value, mark = "A" });
        Assert.Null(p.add_rebar(batch).error);
        // The same batch goes in a second time through addget_rebar, which returns the stored
        // rebar with its new id. The revision therefore ends up holding two rebars both marked
        // "A".
        var stored = p.addget_rebar(batch).data.Single();
        Assert.True(stored.id > 0);
        Assert.Equal(new[] { "A", "A" }, p.get_rebars(rev).data.Select(r => r.mark));
        // This time the revision is looked up by a reference that carries only its uid.
        Assert.Contains(p.get_all_rebars_for_revision(new RevisionRef { uid = rev.uid }).rebars, r => r.id == stored.id);
    }

    [Fact]
    public void BarSpacersFabricsAndMountingPartsAreAddedAndReadByRevision()
    {
        var rev = NewRevision().id.Value;
        var spacers = new Batch<BarSpacer>();
        spacers.data.Add(new BarSpacer { rev_id = rev, name = "S" });
        var fabrics = new Batch<Fabric>();
        fabrics.data.Add(new Fabric { rev_id = rev, mark = "F" });
        var parts = new Batch<MountingPart>();
        parts.data.Add(new MountingPart { rev_id = rev, mark = "M" });
        Assert.Null(p.add_barspacer(spacers).error);
        Assert.Null(p.add_fabric(fabrics).error);
        Assert.Null(p.add_mountingpart(parts).error);
        // Each kind of item is read through a different reference type: a RevisionRef with id for
        // spacers, and a FabricRef or MountingPartRef with rev_id for the others.
        Assert.Equal("S", p.get_all_barspacers_for_revision(new RevisionRef { id = rev }).barspacers.Single().name);
        Assert.Equal("F", p.get_all_fabrics_for_revision(new FabricRef { rev_id = rev }).fabrics.Single().mark);
        var part = p.get_all_mountingparts_for_revision(new MountingPartRef { rev_id = rev }).mountingParts.Single();
        Assert.Equal("M", part.mark);
        Assert.True(part.id > 0);
    }

    [Fact]
    public void ClearForRevisionRemovesOnlyThatRevisionsItems()
    {
        var cleared = NewRevision();
        var kept = NewRevision();
        // Both revisions get one rebar and one fabric, so a clear that removed too much would show
        // up in the kept revision.
        foreach (var rev in new[] { cleared, kept })
        {
            var rebars = new Batch<Rebar>();
            rebars.data.Add(new Rebar { rev_id = rev.id.Value });
            p.add_rebar(rebars);
            var fabrics = new Batch<Fabric>();
            fabrics.data.Add(new Fabric { rev_id = rev.id.Value });
            p.add_fabric(fabrics);
        }
        Assert.Null(p.clear_for_revision(cleared).error);
        Assert.Empty(p.get_rebars(cleared).data);
        Assert.Empty(p.get_all_fabrics_for_revision(new FabricRef { rev_id = cleared.id.Value }).fabrics);
        Assert.Single(p.get_rebars(kept).data);
    }

    [Fact]
    public void QueriesRunWithNamedParameters()
    {
        var rev = NewRevision();
        var rebars = new Batch<Rebar>();
        rebars.data.Add(new Rebar { rev_id = rev.id.Value, mark = "Q", bar_diameter = 0.012 });
        p.add_rebar(rebars);
        var query = new GET_TABLE { query = "SELECT mark, bar_diameter, id FROM Rebar WHERE rev_id = @rev" };
        // The name in the parameters map must match @rev in the SQL text, and the revision id is
        // sent as an Int32 Variant.
        query.parameters["@rev"] = new Variant { value_int32 = rev.id };

        var table = p.query_table(query);
        Assert.Null(table.error);
        // The column types come out as the first row's value types: text gives kString, a real
        // gives kDouble and the integer id gives kInt32.
        Assert.Equal(new[] { DataType.kString, DataType.kDouble, DataType.kInt32 }, table.tbl.column_specs.Select(c => c.data_type).ToArray());
        Assert.Equal("mark", table.tbl.column_specs[0].name);
        var row = table.tbl.rows.Single();
        Assert.Equal("Q", row.cells[0].value_string);
        Assert.Equal(0.012, row.cells[1].value_double);
        // query_value answers with the first cell of the first row, here the mark.
        Assert.Equal("Q", p.query_value(query).value_string);

        query.parameters["@rev"] = new Variant { value_int32 = -5 };
        var none = p.query_value(query);
        // A revision id that matches no rows gives a Variant with every value unset.
        Assert.Equal(new object[] { null, null, null }, new object[] { none.value_int32, none.value_double, none.value_string });
    }

    [Fact]
    public void BadSqlAnswersTheTableError()
    {
        // An unknown table is reported in the reply's error field rather than thrown.
        Assert.NotNull(p.query_table(new GET_TABLE { query = "SELECT nothing FROM nowhere" }).error);
    }
}
