// Stand-in for the model server (see Program.cs): the ProjectManager and Project services.
using System;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using Grpc.Core;
using brarerio;
using brarerio.model;
using brarerio.model.cad;
using brarerio.model.table;
using elbenor.rpc4;

sealed class Services : IDisposable
{
    public const string ProjectManagerId = "brarerio.model.cad.ProjectManager";
    // Every project is served under this one id: a client could not see an id published later.
    public const string ProjectId = "brarerio.model.cad.Project";

    readonly object gate = new object();
    Store store;
    string filename;
    ServerServiceDefinition.Builder builder;
    string service;

    Store Store
    {
        get { return store ?? throw new RpcException(new Status(StatusCode.FailedPrecondition, "No project is open.")); }
    }

    public ServerServiceDefinition ProjectManager()
    {
        Begin(ProjectManagerId);
        Add<OpenProjectRequest, OpenProjectResponse>("open", request =>
        {
            if (string.IsNullOrEmpty(request.filename))
                return new OpenProjectResponse { error = "No filename given." };
            store?.Dispose();
            filename = request.filename;
            store = new Store(Path.GetFullPath(filename));
            return new OpenProjectResponse { id = ProjectId };
        });
        Add<ListProjectRequest, ProjectList>("list_", request =>
        {
            var list = new ProjectList();
            if (store != null)
                list.projects.Add(new ProjectInfo { id = ProjectId, filename = filename, type = ProjectId });
            return list;
        });
        return builder.Build();
    }

    public ServerServiceDefinition Project()
    {
        Begin(ProjectId);
        Add<ClearProjectRequest, GenericReply>("clear", request => { Store.Clear(request.reset_schema); return new GenericReply(); });
        Crud<Material, MaterialRef, ListMaterials>("material", "list_materials");
        Crud<FabricType, FabricTypeRef, ListFabricType>("fabric_type", "list_fabric_type");
        Crud<Sheet, SheetRef, ListSheets>("sheet", "list_sheets");
        Crud<Revision, RevisionRef, ListRevisions>("revision", "list_revisions");
        Add<GetProject, ProjectData>("get_project", request => Store.All<ProjectData>().FirstOrDefault() ?? new ProjectData());
        Add<UpdateProject, GenericReply>("update_project", request =>
        {
            Store.DeleteWhere(typeof(ProjectData), null, 0);
            Store.Insert(request.item);
            return new GenericReply();
        });
        Add<SheetRef, Revisions>("get_all_revisions_for_sheetid", r => new Revisions { revisions = Store.All<Revision>("sheet_id", Store.IdOf<Sheet>(r)) });
        Add<Batch<Rebar>, GenericReply>("add_rebar", batch => { batch.data.ForEach(x => Store.Insert(x)); return new GenericReply(); });
        Add<Batch<Rebar>, Batch<Rebar>>("addget_rebar", batch => new Batch<Rebar> { data = batch.data.Select(Store.Insert).ToList() });
        Add<RevisionRef, Batch<Rebar>>("get_rebars", r => new Batch<Rebar> { data = Store.All<Rebar>("rev_id", Store.IdOf<Revision>(r)) });
        Add<RevisionRef, Rebars>("get_all_rebars_for_revision", r => new Rebars { rebars = Store.All<Rebar>("rev_id", Store.IdOf<Revision>(r)) });
        Add<Batch<BarSpacer>, GenericReply>("add_barspacer", batch => { batch.data.ForEach(x => Store.Insert(x)); return new GenericReply(); });
        Add<RevisionRef, BarSpacers>("get_all_barspacers_for_revision", r => new BarSpacers { barspacers = Store.All<BarSpacer>("rev_id", Store.IdOf<Revision>(r)) });
        Add<Batch<Fabric>, GenericReply>("add_fabric", batch => { batch.data.ForEach(x => Store.Insert(x)); return new GenericReply(); });
        Add<FabricRef, Fabrics>("get_all_fabrics_for_revision", r => new Fabrics { fabrics = Store.All<Fabric>("rev_id", r.rev_id) });
        Add<Batch<MountingPart>, GenericReply>("add_mountingpart", batch => { batch.data.ForEach(x => Store.Insert(x)); return new GenericReply(); });
        Add<MountingPartRef, MountingParts>("get_all_mountingparts_for_revision", r => new MountingParts { mountingParts = Store.All<MountingPart>("rev_id", r.rev_id) });
        Add<RevisionRef, GenericReply>("clear_for_revision", r =>
        {
            int rev = Store.IdOf<Revision>(r);
            foreach (var type in new[] { typeof(Rebar), typeof(Fabric), typeof(BarSpacer), typeof(MountingPart) })
                Store.DeleteWhere(type, "rev_id", rev);
            return new GenericReply();
        });
        Add<GET_TABLE, TABLE>("query_table", request => Store.Query(request));
        Add<GET_TABLE, Variant>("query_value", request =>
        {
            var table = Store.Query(request);
            if (table.error != null)
                throw new RpcException(new Status(StatusCode.InvalidArgument, table.error));
            return table.tbl.rows.Select(row => row.cells.FirstOrDefault()).FirstOrDefault() ?? new Variant();
        });
        return builder.Build();
    }

    void Crud<T, TRef, TList>(string entity, string list) where T : class where TRef : GenericReply, new() where TList : class
    {
        Add<T, TRef>("create_" + entity, item => Store.RefTo<TRef>(Store.Insert(item)));
        Add<T, GenericReply>("update_" + entity, item => Reply(Store.Update(item), entity));
        Add<TRef, GenericReply>("delete_" + entity, r => Reply(Store.Delete<T>(r), entity));
        Add<TRef, T>("get_" + entity, r => Store.Find<T>(r) ?? throw new RpcException(new Status(StatusCode.NotFound, "No such " + entity + ".")));
        Add<TRef, OptionalValue<T>>("try_get_" + entity, r => new OptionalValue<T> { item = Store.Find<T>(r) });
        Add<TList, Batch<T>>(list, request => new Batch<T> { data = Store.All<T>() });
    }

    static GenericReply Reply(bool matched, string entity)
    {
        return new GenericReply { error = matched ? null : "No such " + entity + "." };
    }

    void Begin(string id)
    {
        builder = ServerServiceDefinition.CreateBuilder();
        service = id;
    }

    /// <summary>One unary method; the client's descriptors say DuplexStreaming, but it makes unary calls.</summary>
    void Add<TRequest, TResponse>(string name, Func<TRequest, TResponse> handler) where TRequest : class where TResponse : class
    {
        var method = new Method<TRequest, TResponse>(MethodType.Unary, service, name,
            Marshallers.Create(FastBinarySerializer<TRequest>.ToBytes, FastBinarySerializer<TRequest>.FromBytes),
            Marshallers.Create(FastBinarySerializer<TResponse>.ToBytes, FastBinarySerializer<TResponse>.FromBytes));
        builder.AddMethod(method, (request, context) =>
        {
            lock (gate)
                return Task.FromResult(handler(request));
        });
    }

    public void Dispose()
    {
        store?.Dispose();
    }
}
