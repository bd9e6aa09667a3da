/*
 * Connects to a Project RPC service on the local machine and exposes each remote operation as a
 * blocking method. The constructor polls a per-user registry value, named by the instance id, for
 * the service's port. It then opens an insecure loopback gRPC channel and wraps it in a call
 * invoker that all methods share. Each method attaches this instance's random client id as a
 * header, sets a 20-second deadline, and makes one blocking unary call using the matching method
 * descriptor. Construct first, call methods as needed, then Dispose to shut the channel down.
 */
using System;
using global::Bond;
using global::Bond.Protocols;
namespace brarerio.model.cad {
/// <summary>
/// The instance owns its channel, so each client opens its own connection and must be disposed.
/// Several can point at the same instance id, each with a different client id.
/// </summary>
public sealed class Project_Client: IDisposable {
	/// <summary>
	/// Set once in the constructor and cleared by Dispose. The invoker depends on it.
	/// </summary>
	private global::Grpc.Core.Channel m_channel;
	/// <summary>
	/// Every RPC method goes through this invoker. It is null only after Dispose.
	/// </summary>
	private global::Grpc.Core.DefaultCallInvoker m_invoker;
	/// <summary>
	/// Relative timeout in seconds, fixed at 20. Each call turns it into an absolute UTC deadline
	/// when it starts, not when the client is built.
	/// </summary>
	private readonly double DefaultTimeoutSeconds;
	/// <summary>
	/// A new GUID string for each client instance, sent unchanged with every call. A server can
	/// tell two clients apart by it, even in the same process.
	/// </summary>
	private readonly string InsecureClientId;
	/// <summary>
	/// Built from the same instance id that names the registry value. The server lookup and the
	/// method descriptors therefore always refer to the same service instance.
	/// </summary>
	private ServiceDescriptors_Project m_service_descriptors;
	/// <summary>
	/// Blocks for up to about one second while waiting for the service to publish its port. If the
	/// value never appears, it throws a plain System.Exception rather than returning a half-built
	/// client.
	/// </summary>
	public Project_Client(
			string instance_id = "brarerio.model.cad.Project") {
		// Kept in a readonly field rather than passed per call, so changing the timeout means
		// changing this assignment.
		this.DefaultTimeoutSeconds = 20.0;
		this.InsecureClientId = System.Guid.NewGuid().ToString();
		// Created before the port lookup, so a failed lookup throws after this object already
		// exists but before any channel is opened.
		m_service_descriptors = new ServiceDescriptors_Project(instance_id);
		// Zero only until a successful parse. The loop either overwrites it with the parsed value
		// or leaves by throwing, so the channel never gets this initial zero.
		int port = 0;
		global::System.Diagnostics.Stopwatch stopwatch = new
			global::System.Diagnostics.Stopwatch();
		// The time budget starts here, so the descriptor setup above does not count against the
		// one-second limit.
		stopwatch . Start();
		// Polls because the service may write its port to the registry only after the client has
		// started. Each pass costs one registry read and a short sleep.
		while (true) {
			// Reads from HKEY_CURRENT_USER, so client and service must run as the same user. With
			// a null default, a missing key and a missing value both give null and the loop keeps
			// waiting.
			object reg_port = global::Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\BrareRio\\RPC4\\Registry", instance_id, null);
			// Only string registry values are accepted, and the text must parse as an int. For
			// example, "50051" gives port 50051. A value stored as a number comes back boxed as an
			// int, not a string, so this test never matches it.
			if (reg_port is string && int.TryParse((string) reg_port, out port)) {
				break;
			}
			// Checked after the read, so at least one lookup always happens. Past 1000 ms of
			// elapsed time, the next failed read throws instead of sleeping again.
			if (stopwatch.ElapsedMilliseconds > 1000) { 
				throw new System.Exception("Failed to look up service within reasonable time span.");
			}
			// Sleeps one millisecond between reads so the loop does not spin at full CPU. The real
			// pause can be longer, depending on the system timer resolution.
			global::System.Threading.Thread.Sleep(1);
		}
		// Always targets IPv4 loopback at the looked-up port without TLS, so only a service on
		// this machine can be reached. Creating the channel does not wait for the server, so an
		// unreachable port shows up as a failure on the first call.
		this.m_channel = new global::Grpc.Core.Channel("127.0.0.1", port, global::Grpc.Core.ChannelCredentials.Insecure);
		// Wraps the channel without options of its own. Headers and deadlines are therefore
		// supplied per call by each method below.
		this.m_invoker = new global::Grpc.Core.DefaultCallInvoker(this.m_channel);
	}
	/// <summary>
	/// Dispose shuts the channel down and drops the references. After it, any call on this
	/// instance fails with a NullReferenceException on the invoker.
	/// </summary>
	public void Dispose() {
		// Waits for the shutdown to finish on the calling thread. The null-conditional skips the
		// whole chain when the channel is already null, so a second Dispose does nothing here.
		this.m_channel?.ShutdownAsync().Wait();
		this.m_invoker = null;
		this.m_channel = null;
	}
	/// <summary>
	/// Sends a ClearProjectRequest and returns the server's GenericReply. Like every method here,
	/// it blocks the calling thread until the reply arrives, an error status is returned, or the
	/// deadline passes.
	/// </summary>
	public brarerio.GenericReply clear(
			ClearProjectRequest request) {
		// The using block disposes this object when the block exits, whether the call returns
		// normally or throws.
		using (new global::DisableSynchronizationContext()) {
			// A fresh Metadata object per call, so headers never carry over from one call to
			// another, even across threads.
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			// The header key is a fixed lowercase string. Key and value are the same on every call
			// from this instance, which lets the server group calls by client.
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			// The deadline is absolute and in UTC. For example, a call starting at 10:00:00 UTC
			// must finish by 10:00:20 UTC. Past that, the gRPC library fails the call with a
			// DeadlineExceeded status instead of waiting longer.
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			// Passing null as the host uses the channel's own target. A non-OK status from the
			// server is raised as an exception, not returned in the reply object.
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_clear, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends a full Material and gets back a MaterialRef. That ref is the request type for
	/// delete_material, get_material and try_get_material, so it is what callers keep in order to
	/// address the material later.
	/// </summary>
	public MaterialRef create_material(
			Material request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_create_material, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes a whole Material rather than a ref, so the request carries the complete record the
	/// server should store.
	/// </summary>
	public brarerio.GenericReply update_material(
			Material request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_update_material, null, call_options, request);
		}
	}
	/// <summary>
	/// Addressed by MaterialRef, the same type that create_material returns.
	/// </summary>
	public brarerio.GenericReply delete_material(
			MaterialRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_delete_material, null, call_options, request);
		}
	}
	/// <summary>
	/// Returns the Material for a ref directly. When the caller is unsure the ref exists,
	/// try_get_material gives a result wrapped in OptionalValue instead.
	/// </summary>
	public Material get_material(
			MaterialRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_material, null, call_options, request);
		}
	}
	/// <summary>
	/// Same request as get_material, but the answer comes wrapped in OptionalValue&lt;Material&gt;,
	/// so the result type allows for no material being present.
	/// </summary>
	public brarerio.OptionalValue<Material> try_get_material(
			MaterialRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_try_get_material, null, call_options, request);
		}
	}
	/// <summary>
	/// Returns a Batch&lt;Material&gt;. Which materials come back depends on the ListMaterials
	/// request, which this client passes through unchanged.
	/// </summary>
	public brarerio.Batch<Material> list_materials(
			ListMaterials request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_list_materials, null, call_options, request);
		}
	}
	/// <summary>
	/// Mirrors create_material for fabric types: a full FabricType goes in and a FabricTypeRef
	/// comes back. That ref is what the delete, get and try_get calls for fabric types take.
	/// </summary>
	public FabricTypeRef create_fabric_type(
			FabricType request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_create_fabric_type, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends the complete FabricType and returns the server's GenericReply.
	/// </summary>
	public brarerio.GenericReply update_fabric_type(
			FabricType request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_update_fabric_type, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes the FabricTypeRef that create_fabric_type returned.
	/// </summary>
	public brarerio.GenericReply delete_fabric_type(
			FabricTypeRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_delete_fabric_type, null, call_options, request);
		}
	}
	/// <summary>
	/// Plain lookup by ref. The optional form is try_get_fabric_type below.
	/// </summary>
	public FabricType get_fabric_type(
			FabricTypeRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_fabric_type, null, call_options, request);
		}
	}
	/// <summary>
	/// Answer wrapped in OptionalValue&lt;FabricType&gt;, with the same request type as
	/// get_fabric_type.
	/// </summary>
	public brarerio.OptionalValue<FabricType> try_get_fabric_type(
			FabricTypeRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_try_get_fabric_type, null, call_options, request);
		}
	}
	/// <summary>
	/// The request type ListFabricType is passed through unchanged. The reply is a
	/// Batch&lt;FabricType&gt;.
	/// </summary>
	public brarerio.Batch<FabricType> list_fabric_type(
			ListFabricType request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_list_fabric_type, null, call_options, request);
		}
	}
	/// <summary>
	/// A full Sheet goes in and a SheetRef comes back. The same ref type drives delete_sheet,
	/// get_sheet, try_get_sheet and get_all_revisions_for_sheetid.
	/// </summary>
	public SheetRef create_sheet(
			Sheet request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_create_sheet, null, call_options, request);
		}
	}
	/// <summary>
	/// Update of a whole Sheet record, answered with a GenericReply.
	/// </summary>
	public brarerio.GenericReply update_sheet(
			Sheet request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_update_sheet, null, call_options, request);
		}
	}
	/// <summary>
	/// Addressed by the SheetRef that create_sheet returned.
	/// </summary>
	public brarerio.GenericReply delete_sheet(
			SheetRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_delete_sheet, null, call_options, request);
		}
	}
	/// <summary>
	/// Direct fetch returning a Sheet. The OptionalValue form is try_get_sheet.
	/// </summary>
	public Sheet get_sheet(
			SheetRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_sheet, null, call_options, request);
		}
	}
	/// <summary>
	/// Same SheetRef request as get_sheet, with the Sheet wrapped in OptionalValue.
	/// </summary>
	public brarerio.OptionalValue<Sheet> try_get_sheet(
			SheetRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_try_get_sheet, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends the ListSheets request as given and receives a Batch&lt;Sheet&gt;.
	/// </summary>
	public brarerio.Batch<Sheet> list_sheets(
			ListSheets request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_list_sheets, null, call_options, request);
		}
	}
	/// <summary>
	/// Returns a RevisionRef. Many calls below take that type, among them get_rebars,
	/// get_all_rebars_for_revision, get_all_barspacers_for_revision and clear_for_revision.
	/// </summary>
	public RevisionRef create_revision(
			Revision request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_create_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends the whole Revision and returns a GenericReply.
	/// </summary>
	public brarerio.GenericReply update_revision(
			Revision request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_update_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Addressed by the RevisionRef that create_revision returned.
	/// </summary>
	public brarerio.GenericReply delete_revision(
			RevisionRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_delete_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Direct fetch of a Revision. The OptionalValue form is try_get_revision.
	/// </summary>
	public Revision get_revision(
			RevisionRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Same request as get_revision, with the answer wrapped in OptionalValue&lt;Revision&gt;.
	/// </summary>
	public brarerio.OptionalValue<Revision> try_get_revision(
			RevisionRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_try_get_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends ListRevisions unchanged and receives a Batch&lt;Revision&gt;.
	/// </summary>
	public brarerio.Batch<Revision> list_revisions(
			ListRevisions request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_list_revisions, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends a GetProject request and returns ProjectData.
	/// </summary>
	public ProjectData get_project(
			GetProject request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_project, null, call_options, request);
		}
	}
	/// <summary>
	/// Counterpart to get_project: it takes an UpdateProject request and returns a GenericReply.
	/// </summary>
	public brarerio.GenericReply update_project(
			UpdateProject request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_update_project, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes a RevisionRef and returns a Rebars object. get_rebars takes the same request type but
	/// returns a Batch&lt;Rebar&gt;, so the two differ in result shape.
	/// </summary>
	public Rebars get_all_rebars_for_revision(
			RevisionRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_all_rebars_for_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes a RevisionRef and returns a BarSpacers object.
	/// </summary>
	public BarSpacers get_all_barspacers_for_revision(
			RevisionRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_all_barspacers_for_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes only a RevisionRef and returns a GenericReply. The clear method at the top takes a
	/// ClearProjectRequest instead.
	/// </summary>
	public brarerio.GenericReply clear_for_revision(
			RevisionRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_clear_for_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes a SheetRef, the type create_sheet returns, and returns a Revisions object.
	/// </summary>
	public Revisions get_all_revisions_for_sheetid(
			SheetRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_all_revisions_for_sheetid, null, call_options, request);
		}
	}
	/// <summary>
	/// Despite its name, the request type is FabricRef, not RevisionRef, so callers must build a
	/// FabricRef to use it.
	/// </summary>
	public Fabrics get_all_fabrics_for_revision(
			FabricRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_all_fabrics_for_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends any number of Fabric items in one Batch, so one round trip and one deadline cover the
	/// whole set.
	/// </summary>
	public brarerio.GenericReply add_fabric(
			brarerio.Batch<Fabric> request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_add_fabric, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends a Batch&lt;Rebar&gt; and returns only a GenericReply. The server's copies come back
	/// only through addget_rebar.
	/// </summary>
	public brarerio.GenericReply add_rebar(
			brarerio.Batch<Rebar> request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_add_rebar, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes a RevisionRef and returns a Batch&lt;Rebar&gt;.
	/// </summary>
	public brarerio.Batch<Rebar> get_rebars(
			RevisionRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_rebars, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends a Batch&lt;BarSpacer&gt; in a single call under one 20-second deadline.
	/// </summary>
	public brarerio.GenericReply add_barspacer(
			brarerio.Batch<BarSpacer> request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_add_barspacer, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends a Batch&lt;MountingPart&gt; and returns a GenericReply.
	/// </summary>
	public brarerio.GenericReply add_mountingpart(
			brarerio.Batch<MountingPart> request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_add_mountingpart, null, call_options, request);
		}
	}
	/// <summary>
	/// The request type is MountingPartRef, not RevisionRef, even though the name mentions a
	/// revision. The result is a MountingParts object.
	/// </summary>
	public MountingParts get_all_mountingparts_for_revision(
			MountingPartRef request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_get_all_mountingparts_for_revision, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes and returns a Batch&lt;Rebar&gt;, so one round trip both sends rebars and brings back
	/// a batch. add_rebar only reports a GenericReply.
	/// </summary>
	public brarerio.Batch<Rebar> addget_rebar(
			brarerio.Batch<Rebar> request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_addget_rebar, null, call_options, request);
		}
	}
	/// <summary>
	/// Takes a GET_TABLE request from the table model and returns a TABLE.
	/// </summary>
	public brarerio.model.table.TABLE query_table(
			brarerio.model.table.GET_TABLE request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_query_table, null, call_options, request);
		}
	}
	/// <summary>
	/// Sends the same GET_TABLE request type as query_table but returns a single Variant instead of
	/// a TABLE.
	/// </summary>
	public brarerio.Variant query_value(
			brarerio.model.table.GET_TABLE request) {
		using (new global::DisableSynchronizationContext()) {
			global::Grpc.Core.Metadata headers = new global::Grpc.Core.Metadata();
			headers.Add("insecure_client_id", InsecureClientId);
			global::Grpc.Core.CallOptions call_options;
			call_options = new global::Grpc.Core.CallOptions() . WithHeaders(headers) . WithDeadline(global::System.DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
			return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_query_value, null, call_options, request);
		}
	}
}
}
