/*
 * Builds, for one service instance, the gRPC method descriptors that call and binding code use for
 * each Project operation. The constructor first stores the instance identifier. It then creates
 * every descriptor as a duplex-streaming Grpc.Core Method whose service name is that identifier
 * and whose method name is the operation string, so objects built with different identifiers
 * address different services. Each descriptor carries its own request and response marshallers,
 * made by Marshallers.Create from the ToBytes and FromBytes members of FastBinarySerializer<T> for
 * that message type. The descriptors share no state other than the identifier, and all of them are
 * ready as soon as the constructor returns.
 */
using System;
using Grpc.Core;

namespace brarerio.model.cad
{
/// <summary>
/// Serializable type descriptors.
/// </summary>
internal sealed class ServiceDescriptors_Project
{
    /// <summary>
    /// Conventional RPC instance identifier for service Project.
    /// </summary>
    public readonly string m_instance_id;

    /// <summary>
    /// Type descriptor for function 'clear'.
    /// </summary>
    public Method<ClearProjectRequest, brarerio.GenericReply> Method_clear;

    /// <summary>
    /// Type descriptor for function 'create_material'.
    /// </summary>
    public Method<Material, MaterialRef> Method_create_material;

    /// <summary>
    /// Type descriptor for function 'update_material'.
    /// </summary>
    public Method<Material, brarerio.GenericReply> Method_update_material;

    /// <summary>
    /// Type descriptor for function 'delete_material'.
    /// </summary>
    public Method<MaterialRef, brarerio.GenericReply> Method_delete_material;

    /// <summary>
    /// Type descriptor for function 'get_material'.
    /// </summary>
    public Method<MaterialRef, Material> Method_get_material;

    /// <summary>
    /// Type descriptor for function 'try_get_material'.
    /// </summary>
    public Method<MaterialRef, brarerio.OptionalValue<Material>> Method_try_get_material;

    /// <summary>
    /// Type descriptor for function 'list_materials'.
    /// </summary>
    public Method<ListMaterials, brarerio.Batch<Material>> Method_list_materials;

    /// <summary>
    /// Type descriptor for function 'create_fabric_type'.
    /// </summary>
    public Method<FabricType, FabricTypeRef> Method_create_fabric_type;

    /// <summary>
    /// Type descriptor for function 'update_fabric_type'.
    /// </summary>
    public Method<FabricType, brarerio.GenericReply> Method_update_fabric_type;

    /// <summary>
    /// Type descriptor for function 'delete_fabric_type'.
    /// </summary>
    public Method<FabricTypeRef, brarerio.GenericReply> Method_delete_fabric_type;

    /// <summary>
    /// Type descriptor for function 'get_fabric_type'.
    /// </summary>
    public Method<FabricTypeRef, FabricType> Method_get_fabric_type;

    /// <summary>
    /// Type descriptor for function 'try_get_fabric_type'.
    /// </summary>
    public Method<FabricTypeRef, brarerio.OptionalValue<FabricType>> Method_try_get_fabric_type;

    /// <summary>
    /// Type descriptor for function 'list_fabric_type'.
    /// </summary>
    public Method<ListFabricType, brarerio.Batch<FabricType>> Method_list_fabric_type;

    /// <summary>
    /// Type descriptor for function 'create_sheet'.
    /// </summary>
    public Method<Sheet, SheetRef> Method_create_sheet;

    /// <summary>
    /// Type descriptor for function 'update_sheet'.
    /// </summary>
    public Method<Sheet, brarerio.GenericReply> Method_update_sheet;

    /// <summary>
    /// Type descriptor for function 'delete_sheet'.
    /// </summary>
    public Method<SheetRef, brarerio.GenericReply> Method_delete_sheet;

    /// <summary>
    /// Type descriptor for function 'get_sheet'.
    /// </summary>
    public Method<SheetRef, Sheet> Method_get_sheet;

    /// <summary>
    /// Type descriptor for function 'try_get_sheet'.
    /// </summary>
    public Method<SheetRef, brarerio.OptionalValue<Sheet>> Method_try_get_sheet;

    /// <summary>
    /// Type descriptor for function 'list_sheets'.
    /// </summary>
    public Method<ListSheets, brarerio.Batch<Sheet>> Method_list_sheets;

    /// <summary>
    /// Type descriptor for function 'create_revision'.
    /// </summary>
    public Method<Revision, RevisionRef> Method_create_revision;

    /// <summary>
    /// Type descriptor for function 'update_revision'.
    /// </summary>
    public Method<Revision, brarerio.GenericReply> Method_update_revision;

    /// <summary>
    /// Type descriptor for function 'delete_revision'.
    /// </summary>
    public Method<RevisionRef, brarerio.GenericReply> Method_delete_revision;

    /// <summary>
    /// Type descriptor for function 'get_revision'.
    /// </summary>
    public Method<RevisionRef, Revision> Method_get_revision;

    /// <summary>
    /// Type descriptor for function 'try_get_revision'.
    /// </summary>
    public Method<RevisionRef, brarerio.OptionalValue<Revision>> Method_try_get_revision;

    /// <summary>
    /// Type descriptor for function 'list_revisions'.
    /// </summary>
    public Method<ListRevisions, brarerio.Batch<Revision>> Method_list_revisions;

    /// <summary>
    /// Type descriptor for function 'get_project'.
    /// </summary>
    public Method<GetProject, ProjectData> Method_get_project;

    /// <summary>
    /// Type descriptor for function 'update_project'.
    /// </summary>
    public Method<UpdateProject, brarerio.GenericReply> Method_update_project;

    /// <summary>
    /// Type descriptor for function 'get_all_rebars_for_revision'.
    /// </summary>
    public Method<RevisionRef, Rebars> Method_get_all_rebars_for_revision;

    /// <summary>
    /// Type descriptor for function 'get_all_barspacers_for_revision'.
    /// </summary>
    public Method<RevisionRef, BarSpacers> Method_get_all_barspacers_for_revision;

    /// <summary>
    /// Type descriptor for function 'clear_for_revision'.
    /// </summary>
    public Method<RevisionRef, brarerio.GenericReply> Method_clear_for_revision;

    /// <summary>
    /// Type descriptor for function 'get_all_revisions_for_sheetid'.
    /// </summary>
    public Method<SheetRef, Revisions> Method_get_all_revisions_for_sheetid;

    /// <summary>
    /// Type descriptor for function 'get_all_fabrics_for_revision'.
    /// </summary>
    public Method<FabricRef, Fabrics> Method_get_all_fabrics_for_revision;

    /// <summary>
    /// Type descriptor for function 'add_fabric'.
    /// </summary>
    public Method<brarerio.Batch<Fabric>, brarerio.GenericReply> Method_add_fabric;

    /// <summary>
    /// Type descriptor for function 'add_rebar'.
    /// </summary>
    public Method<brarerio.Batch<Rebar>, brarerio.GenericReply> Method_add_rebar;

    /// <summary>
    /// Type descriptor for function 'get_rebars'.
    /// </summary>
    public Method<RevisionRef, brarerio.Batch<Rebar>> Method_get_rebars;

    /// <summary>
    /// Type descriptor for function 'add_barspacer'.
    /// </summary>
    public Method<brarerio.Batch<BarSpacer>, brarerio.GenericReply> Method_add_barspacer;

    /// <summary>
    /// Type descriptor for function 'add_mountingpart'.
    /// </summary>
    public Method<brarerio.Batch<MountingPart>, brarerio.GenericReply> Method_add_mountingpart;

    /// <summary>
    /// Type descriptor for function 'get_all_mountingparts_for_revision'.
    /// </summary>
    public Method<MountingPartRef, MountingParts> Method_get_all_mountingparts_for_revision;

    /// <summary>
    /// Type descriptor for function 'addget_rebar'.
    /// </summary>
    public Method<brarerio.Batch<Rebar>, brarerio.Batch<Rebar>> Method_addget_rebar;

    /// <summary>
    /// Type descriptor for function 'query_table'.
    /// </summary>
    public Method<brarerio.model.table.GET_TABLE, brarerio.model.table.TABLE> Method_query_table;

    /// <summary>
    /// Type descriptor for function 'query_value'.
    /// </summary>
    public Method<brarerio.model.table.GET_TABLE, brarerio.Variant> Method_query_value;

    /// <summary>
    /// Creates every descriptor eagerly, so no Method field is left null once construction
    /// finishes. instance_id is not checked here: it is stored and then handed unchanged to each
    /// Method as its service name. The constructor opens no channel and makes no call; it only
    /// builds descriptor and marshaller objects.
    /// </summary>
    public ServiceDescriptors_Project(string instance_id)
    {
        // This assignment must come before the Method constructions, because each of them reads
        // m_instance_id. Until this line runs the field still holds null, so moving it lower would
        // give the earlier descriptors a null service name. Because the field is readonly, it can
        // only be set here.
        m_instance_id = instance_id;
        // Every descriptor below has this shape: MethodType.DuplexStreaming, then m_instance_id as
        // the service name, then the operation string as the method name, then the request
        // marshaller and the response marshaller. Grpc.Core forms the full name as "/" + service +
        // "/" + name, so an instance id of "cad1" makes this one "/cad1/clear".
        Method_clear = new Method<ClearProjectRequest, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "clear",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<ClearProjectRequest>.ToBytes, elbenor.rpc4.FastBinarySerializer<ClearProjectRequest>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // create_material sends a Material and receives a MaterialRef, so its response marshaller
        // is built over MaterialRef. Marshallers.Create infers its type from the serializer method
        // group, so swapping the two marshaller arguments would not compile against
        // Method<Material, MaterialRef>.
        Method_create_material = new Method<Material, MaterialRef>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "create_material",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Material>.ToBytes, elbenor.rpc4.FastBinarySerializer<Material>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<MaterialRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<MaterialRef>.FromBytes));
        // update_material takes the same Material request type as create_material but answers with
        // GenericReply. It still gets fresh Marshaller instances, because Marshallers.Create is
        // called again for each descriptor rather than shared.
        Method_update_material = new Method<Material, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "update_material",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Material>.ToBytes, elbenor.rpc4.FastBinarySerializer<Material>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // delete_material is keyed by MaterialRef, which is the response type of create_material,
        // so a reference returned by that call can be passed directly as this request.
        Method_delete_material = new Method<MaterialRef, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "delete_material",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<MaterialRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<MaterialRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_material maps a MaterialRef back to a full Material. Its response marshaller is
        // built over the same type as the request marshallers of create_material and
        // update_material.
        Method_get_material = new Method<MaterialRef, Material>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_material",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<MaterialRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<MaterialRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Material>.ToBytes, elbenor.rpc4.FastBinarySerializer<Material>.FromBytes));
        // try_get_material takes the same MaterialRef as get_material, but its response type is
        // brarerio.OptionalValue<Material>. The serializer is therefore instantiated for the
        // wrapper type, not for Material itself.
        Method_try_get_material = new Method<MaterialRef, brarerio.OptionalValue<Material>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "try_get_material",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<MaterialRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<MaterialRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<Material>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<Material>>.FromBytes));
        // Among the material descriptors, list_materials is the only one whose request type is
        // ListMaterials. Its reply is a single brarerio.Batch<Material> message, serialized
        // through FastBinarySerializer of the batch type.
        Method_list_materials = new Method<ListMaterials, brarerio.Batch<Material>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "list_materials",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<ListMaterials>.ToBytes, elbenor.rpc4.FastBinarySerializer<ListMaterials>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Material>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Material>>.FromBytes));
        // The fabric-type group repeats the material pattern with FabricType and FabricTypeRef.
        // Here create_fabric_type sends a FabricType and receives the FabricTypeRef that the
        // delete, get and try_get descriptors below take as their request.
        Method_create_fabric_type = new Method<FabricType, FabricTypeRef>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "create_fabric_type",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricType>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricType>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.FromBytes));
        // update_fabric_type takes a FabricType and returns GenericReply. Call routing matches on
        // the full "/instance/name" string, so renaming "update_fabric_type" in this file alone
        // would stop it pairing with the matching operation on the other end.
        Method_update_fabric_type = new Method<FabricType, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "update_fabric_type",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricType>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricType>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // delete_fabric_type takes a FabricTypeRef and answers with GenericReply. It has the same
        // request type as get_fabric_type and try_get_fabric_type, and only the name string tells
        // these three apart on the wire.
        Method_delete_fabric_type = new Method<FabricTypeRef, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "delete_fabric_type",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_fabric_type turns a FabricTypeRef into a FabricType. Its response marshaller
        // therefore uses the same serializer type as the request marshallers of create_fabric_type
        // and update_fabric_type.
        Method_get_fabric_type = new Method<FabricTypeRef, FabricType>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_fabric_type",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricType>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricType>.FromBytes));
        // try_get_fabric_type answers with brarerio.OptionalValue<FabricType> rather than a bare
        // FabricType, so its response marshaller is built over the wrapper type.
        Method_try_get_fabric_type = new Method<FabricTypeRef, brarerio.OptionalValue<FabricType>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "try_get_fabric_type",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricTypeRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<FabricType>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<FabricType>>.FromBytes));
        // The method name here is the singular "list_fabric_type", while the material and sheet
        // list names are plural. The string is used exactly as written in the full name, for
        // example "/cad1/list_fabric_type". Its request is ListFabricType and its reply is
        // brarerio.Batch<FabricType>.
        Method_list_fabric_type = new Method<ListFabricType, brarerio.Batch<FabricType>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "list_fabric_type",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<ListFabricType>.ToBytes, elbenor.rpc4.FastBinarySerializer<ListFabricType>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<FabricType>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<FabricType>>.FromBytes));
        // The sheet group follows the same pattern. create_sheet sends a Sheet and receives a
        // SheetRef; that SheetRef type is later also the request of get_all_revisions_for_sheetid.
        Method_create_sheet = new Method<Sheet, SheetRef>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "create_sheet",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Sheet>.ToBytes, elbenor.rpc4.FastBinarySerializer<Sheet>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<SheetRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<SheetRef>.FromBytes));
        // update_sheet sends a Sheet and returns GenericReply. Its type pair is the same as
        // update_material's apart from the request type, and it uses separately created
        // marshallers.
        Method_update_sheet = new Method<Sheet, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "update_sheet",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Sheet>.ToBytes, elbenor.rpc4.FastBinarySerializer<Sheet>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // delete_sheet takes a SheetRef and returns GenericReply.
        Method_delete_sheet = new Method<SheetRef, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "delete_sheet",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<SheetRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<SheetRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_sheet maps a SheetRef to a Sheet. It has the same request type as delete_sheet,
        // try_get_sheet and get_all_revisions_for_sheetid, so the compiler cannot catch a wrong
        // name string among these four.
        Method_get_sheet = new Method<SheetRef, Sheet>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_sheet",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<SheetRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<SheetRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Sheet>.ToBytes, elbenor.rpc4.FastBinarySerializer<Sheet>.FromBytes));
        // try_get_sheet replies with brarerio.OptionalValue<Sheet>, the sheet counterpart of the
        // try_get descriptors above.
        Method_try_get_sheet = new Method<SheetRef, brarerio.OptionalValue<Sheet>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "try_get_sheet",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<SheetRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<SheetRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<Sheet>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<Sheet>>.FromBytes));
        // list_sheets takes a ListSheets request and replies with brarerio.Batch<Sheet>,
        // serialized through FastBinarySerializer of the batch type.
        Method_list_sheets = new Method<ListSheets, brarerio.Batch<Sheet>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "list_sheets",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<ListSheets>.ToBytes, elbenor.rpc4.FastBinarySerializer<ListSheets>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Sheet>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Sheet>>.FromBytes));
        // create_revision sends a Revision and receives a RevisionRef. RevisionRef is the request
        // type of more descriptors in this class than any other type, including the rebar,
        // bar-spacer and clear_for_revision calls below.
        Method_create_revision = new Method<Revision, RevisionRef>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "create_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Revision>.ToBytes, elbenor.rpc4.FastBinarySerializer<Revision>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes));
        // update_revision takes a Revision and returns GenericReply.
        Method_update_revision = new Method<Revision, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "update_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Revision>.ToBytes, elbenor.rpc4.FastBinarySerializer<Revision>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // delete_revision has the signature RevisionRef to GenericReply, which is the same as
        // clear_for_revision's. Only the name strings "delete_revision" and "clear_for_revision"
        // tell these two calls apart.
        Method_delete_revision = new Method<RevisionRef, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "delete_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_revision maps a RevisionRef to a full Revision. Its response marshaller uses the
        // same serializer type as the request marshallers of create_revision and update_revision.
        Method_get_revision = new Method<RevisionRef, Revision>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Revision>.ToBytes, elbenor.rpc4.FastBinarySerializer<Revision>.FromBytes));
        // try_get_revision returns brarerio.OptionalValue<Revision>, with the serializer
        // instantiated for that wrapper type.
        Method_try_get_revision = new Method<RevisionRef, brarerio.OptionalValue<Revision>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "try_get_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<Revision>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.OptionalValue<Revision>>.FromBytes));
        // list_revisions takes ListRevisions and returns brarerio.Batch<Revision>. This differs
        // from get_all_revisions_for_sheetid, which answers with the Revisions type.
        Method_list_revisions = new Method<ListRevisions, brarerio.Batch<Revision>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "list_revisions",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<ListRevisions>.ToBytes, elbenor.rpc4.FastBinarySerializer<ListRevisions>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Revision>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Revision>>.FromBytes));
        // get_project uses GetProject as its request and ProjectData as its response. No other
        // descriptor in this class uses either of these types.
        Method_get_project = new Method<GetProject, ProjectData>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_project",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<GetProject>.ToBytes, elbenor.rpc4.FastBinarySerializer<GetProject>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<ProjectData>.ToBytes, elbenor.rpc4.FastBinarySerializer<ProjectData>.FromBytes));
        // update_project sends UpdateProject, which no other descriptor here uses, and receives
        // GenericReply.
        Method_update_project = new Method<UpdateProject, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "update_project",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<UpdateProject>.ToBytes, elbenor.rpc4.FastBinarySerializer<UpdateProject>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_all_rebars_for_revision takes a RevisionRef and answers with Rebars. get_rebars
        // takes the same request type but answers with brarerio.Batch<Rebar>, so these two
        // descriptors differ in both response type and name.
        Method_get_all_rebars_for_revision = new Method<RevisionRef, Rebars>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_all_rebars_for_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Rebars>.ToBytes, elbenor.rpc4.FastBinarySerializer<Rebars>.FromBytes));
        // get_all_barspacers_for_revision maps a RevisionRef to BarSpacers. Its response
        // marshaller is built over that collection type, not over a brarerio.Batch.
        Method_get_all_barspacers_for_revision = new Method<RevisionRef, BarSpacers>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_all_barspacers_for_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<BarSpacers>.ToBytes, elbenor.rpc4.FastBinarySerializer<BarSpacers>.FromBytes));
        // clear_for_revision takes a RevisionRef and answers with GenericReply. Because
        // delete_revision has identical types, swapping the two name strings would still compile
        // and would send each call to the other operation.
        Method_clear_for_revision = new Method<RevisionRef, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "clear_for_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_all_revisions_for_sheetid takes a SheetRef and answers with the Revisions type, so a
        // caller holding a sheet reference from create_sheet can pass it here.
        Method_get_all_revisions_for_sheetid = new Method<SheetRef, Revisions>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_all_revisions_for_sheetid",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<SheetRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<SheetRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Revisions>.ToBytes, elbenor.rpc4.FastBinarySerializer<Revisions>.FromBytes));
        // get_all_fabrics_for_revision takes a FabricRef request, not the RevisionRef used by the
        // rebar and bar-spacer lookups, so callers must build a FabricRef for it. It returns
        // Fabrics.
        Method_get_all_fabrics_for_revision = new Method<FabricRef, Fabrics>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_all_fabrics_for_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<FabricRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<FabricRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<Fabrics>.ToBytes, elbenor.rpc4.FastBinarySerializer<Fabrics>.FromBytes));
        // add_fabric sends a whole brarerio.Batch<Fabric> as one request message and receives
        // GenericReply. The request marshaller is created over the batch type, not over Fabric.
        Method_add_fabric = new Method<brarerio.Batch<Fabric>, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "add_fabric",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Fabric>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Fabric>>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // add_rebar sends a brarerio.Batch<Rebar> and returns only GenericReply. addget_rebar,
        // further below, has the same request type but returns a batch.
        Method_add_rebar = new Method<brarerio.Batch<Rebar>, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "add_rebar",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_rebars takes a RevisionRef and answers with brarerio.Batch<Rebar>, which is the same
        // message type add_rebar sends as its request.
        Method_get_rebars = new Method<RevisionRef, brarerio.Batch<Rebar>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_rebars",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<RevisionRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<RevisionRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.FromBytes));
        // add_barspacer sends a brarerio.Batch<BarSpacer> and returns GenericReply. It is the
        // batch counterpart of get_all_barspacers_for_revision, which answers with BarSpacers.
        Method_add_barspacer = new Method<brarerio.Batch<BarSpacer>, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "add_barspacer",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<BarSpacer>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<BarSpacer>>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // add_mountingpart sends a brarerio.Batch<MountingPart> and returns GenericReply, in the
        // same shape as the other add descriptors.
        Method_add_mountingpart = new Method<brarerio.Batch<MountingPart>, brarerio.GenericReply>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "add_mountingpart",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<MountingPart>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<MountingPart>>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.GenericReply>.FromBytes));
        // get_all_mountingparts_for_revision is keyed by MountingPartRef rather than RevisionRef.
        // It answers with MountingParts.
        Method_get_all_mountingparts_for_revision = new Method<MountingPartRef, MountingParts>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "get_all_mountingparts_for_revision",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<MountingPartRef>.ToBytes, elbenor.rpc4.FastBinarySerializer<MountingPartRef>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<MountingParts>.ToBytes, elbenor.rpc4.FastBinarySerializer<MountingParts>.FromBytes));
        // addget_rebar uses brarerio.Batch<Rebar> as both request and response. Both marshallers
        // come from FastBinarySerializer of that one type but are created as two separate
        // Marshaller objects.
        Method_addget_rebar = new Method<brarerio.Batch<Rebar>, brarerio.Batch<Rebar>>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "addget_rebar",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Batch<Rebar>>.FromBytes));
        // query_table takes GET_TABLE and answers with TABLE. Both types live in
        // brarerio.model.table, so they are fully qualified, because no using directive here
        // imports that namespace.
        Method_query_table = new Method<brarerio.model.table.GET_TABLE, brarerio.model.table.TABLE>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "query_table",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.model.table.GET_TABLE>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.model.table.GET_TABLE>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.model.table.TABLE>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.model.table.TABLE>.FromBytes));
        // query_value takes the same GET_TABLE request as query_table but answers with a single
        // brarerio.Variant. This is the last assignment, so once it runs every descriptor field is
        // set.
        Method_query_value = new Method<brarerio.model.table.GET_TABLE, brarerio.Variant>(
            MethodType.DuplexStreaming,
            m_instance_id,
            "query_value",
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.model.table.GET_TABLE>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.model.table.GET_TABLE>.FromBytes),
            Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.Variant>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.Variant>.FromBytes));
    }
}

} // namespace brarerio.model.cad
