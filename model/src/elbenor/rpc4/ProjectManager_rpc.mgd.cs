/*
 * Gives code a blocking client for a project service reached over gRPC on the local machine, with
 * messages encoded in Bond fast-binary form. The client constructor finds the service's port by
 * polling a registry value named after the instance id, then opens a plaintext channel to
 * 127.0.0.1. The descriptor class binds the "open" and "list_" methods under that same instance id
 * as service name, each with marshallers built from FastBinarySerializer. Each call clears the
 * synchronization context, adds a per-client id header and a 20-second deadline, then blocks until
 * the reply arrives.
 */
using System;
using System.Threading;
using System.Diagnostics;
using Grpc.Core;
using Grpc.Core.Utils;

using Bond;
using Bond.IO.Unsafe;
using Bond.Protocols;


using brarerio.model;
using brarerio.model.cad;

/// <summary>
/// Clears the current synchronization context for the span of a using block and puts the earlier
/// one back on Dispose.
/// </summary>
internal sealed class DisableSynchronizationContext : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so this captures the context before the
    /// constructor sets it to null.
    /// </summary>
    private SynchronizationContext m_originalSc = SynchronizationContext.Current;

    public DisableSynchronizationContext()
    {
        SynchronizationContext.SetSynchronizationContext(null);
    }

    public void Dispose()
    {
        SynchronizationContext.SetSynchronizationContext(m_originalSc);
    }
}

namespace elbenor.rpc4
{
    public static class FastBinarySerializer<T>
    {
        public static byte[] ToBytes(T obj)
        {
            var output = new OutputBuffer();
            // Serializes obj with its Bond schema into a growable in-memory buffer.
            var writer = new FastBinaryWriter<OutputBuffer>(output);
            Serialize.To(writer, obj);
            byte[] arr = new byte[output.Data.Count];
            // Copies the written bytes out of the buffer's backing array into a new array that
            // callers can keep.
            Array.Copy(output.Data.Array, 0, arr, 0, output.Position);
            return arr;
        }

        public static T FromBytes(byte[] bytes)
        {
            var input = new InputBuffer(bytes);
            var reader = new FastBinaryReader<InputBuffer>(input);
            // Reads a T back using the same fast-binary encoding that ToBytes writes.
            return Deserialize<T>.From(reader);
        }
    }
}

namespace brarerio.model.cad
{
    //--------------------------------------------------------------- //
    // ServiceDescriptors
    // Templated services descriptors for use with request protocol
    //--------------------------------------------------------------- //

    internal sealed class ServiceDescriptors_ProjectManager
    {
        /// <summary>
        /// Used as the gRPC service name for both methods, so a call to open goes to the path
        /// instance_id/open.
        /// </summary>
        public readonly string m_instance_id;
        
        public Method<brarerio.model.OpenProjectRequest, brarerio.model.OpenProjectResponse> Method_open;
        public Method<brarerio.model.ListProjectRequest, brarerio.model.ProjectList> Method_list_;
        
        public ServiceDescriptors_ProjectManager(string instance_id)
        {
            m_instance_id = instance_id;
            
            Method_open = new Method<brarerio.model.OpenProjectRequest, brarerio.model.OpenProjectResponse>(
                MethodType.DuplexStreaming,
                m_instance_id,
                "open",
                Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.model.OpenProjectRequest>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.model.OpenProjectRequest>.FromBytes),
                Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.model.OpenProjectResponse>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.model.OpenProjectResponse>.FromBytes));
                
            Method_list_ = new Method<brarerio.model.ListProjectRequest, brarerio.model.ProjectList>(
                MethodType.DuplexStreaming,
                m_instance_id,
                "list_",
                Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.model.ListProjectRequest>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.model.ListProjectRequest>.FromBytes),
                Marshallers.Create(elbenor.rpc4.FastBinarySerializer<brarerio.model.ProjectList>.ToBytes, elbenor.rpc4.FastBinarySerializer<brarerio.model.ProjectList>.FromBytes));
                
        }
    }

    //--------------------------------------------------------------- //
    // Service
    // .NET interface for Project service
    //--------------------------------------------------------------- //

    public sealed class ProjectManager_Client : IDisposable
    {
        Channel m_channel;
        DefaultCallInvoker m_invoker;
        
        private readonly double DefaultTimeoutSeconds = 20.0;
        private readonly string InsecureClientId;
        
        private ServiceDescriptors_ProjectManager m_service_descriptors;

        public ProjectManager_Client(string instance_id = "brarerio.model.cad.ProjectManager")
        {
            // A new GUID for each client object, sent in the insecure_client_id header of every
            // call.
            InsecureClientId = Guid.NewGuid().ToString();
            m_service_descriptors = new ServiceDescriptors_ProjectManager(instance_id);
            
            // initialize channel discovery process
            int port = 0;
            var sw = new Stopwatch();
            sw.Start();

            // Polls about once per millisecond. A string value such as "50051" parses, giving port
            // 50051, and ends the loop. A missing value, or one that is not a parsable string,
            // keeps it polling until 1000 ms pass, and then it throws.
            while (true)
            {
                var reg_port = Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\BrareRio\\RPC4\\Registry", instance_id, null);
                if (reg_port is string && int.TryParse((string)reg_port, out port))
                    break;
                    
                if (sw.ElapsedMilliseconds > 1000)
                    throw new Exception("Failed to look up service within reasonable time span.");

                Thread.Sleep(1);
            }

            // Loopback address with insecure credentials, so traffic is unencrypted.
            m_channel = new Channel("127.0.0.1", port, ChannelCredentials.Insecure);
            m_invoker = new DefaultCallInvoker(m_channel);
        }

        public void Dispose()
        {
            // Blocks until the channel has shut down. The null-conditional makes a second Dispose
            // do nothing.
            m_channel?.ShutdownAsync().Wait();
            m_invoker = null;
            m_channel = null;
        }

        public brarerio.model.OpenProjectResponse open(brarerio.model.OpenProjectRequest request)
        {
            // Lets the blocking call run with no context, so library continuations don't try to
            // resume on a caller context, such as a UI thread, that this thread is holding while
            // it waits.
            using (new DisableSynchronizationContext())
            {
                var headers = new Metadata();
				headers.Add("insecure_client_id", InsecureClientId);
                // The deadline is fixed when the call starts: 20 seconds from now in UTC.
                CallOptions options = new CallOptions().WithHeaders(headers)
                    .WithDeadline(DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
                    
                // A null host means the call uses the channel's own target.
                return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_open, null, options, request);
            } 
        }

        public brarerio.model.ProjectList list_(brarerio.model.ListProjectRequest request)
        {
            // Same steps as open: no synchronization context, client id header, 20-second
            // deadline, blocking call.
            using (new DisableSynchronizationContext())
            {
                var headers = new Metadata();
				headers.Add("insecure_client_id", InsecureClientId);
                CallOptions options = new CallOptions().WithHeaders(headers)
                    .WithDeadline(DateTime.UtcNow.AddSeconds(DefaultTimeoutSeconds));
                    
                return m_invoker.BlockingUnaryCall(m_service_descriptors.Method_list_, null, options, request);
            } 
        }
    }
}
