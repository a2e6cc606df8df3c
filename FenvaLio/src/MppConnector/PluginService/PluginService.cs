#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;
using pbr = global::Google.Protobuf.Reflection;

namespace MppConnector.PluginService {
  public static class PluginService
  {
    static readonly string __ServiceName = "pluginService.PluginService";

    static readonly grpc::Marshaller<global::MppConnector.PluginService.ExecuteRequest> __Marshaller_pluginService_ExecuteRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MppConnector.PluginService.ExecuteRequest.Parser));
    static readonly grpc::Marshaller<global::MppConnector.PluginService.ExecuteResponse> __Marshaller_pluginService_ExecuteResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::MppConnector.PluginService.ExecuteResponse.Parser));

    static readonly grpc::Method<global::MppConnector.PluginService.ExecuteRequest, global::MppConnector.PluginService.ExecuteResponse> __Method_Execute = new grpc::Method<global::MppConnector.PluginService.ExecuteRequest, global::MppConnector.PluginService.ExecuteResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Execute",
        __Marshaller_pluginService_ExecuteRequest,
        __Marshaller_pluginService_ExecuteResponse);

    /// <summary>Descriptor for this service.</summary>
    public static pbr::ServiceDescriptor Descriptor
    {
      get { return global::MppConnector.PluginService.PluginServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of PluginService</summary>
    [grpc::BindServiceMethod(typeof(PluginService), "BindService")]
    public abstract class PluginServiceBase
    {
      public virtual global::System.Threading.Tasks.Task<global::MppConnector.PluginService.ExecuteResponse> Execute(global::MppConnector.PluginService.ExecuteRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Client for PluginService</summary>
    public class PluginServiceClient : grpc::ClientBase<PluginServiceClient>
    {
      /// <summary>Creates a new client for PluginService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public PluginServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for PluginService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public PluginServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected PluginServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected PluginServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::MppConnector.PluginService.ExecuteResponse Execute(global::MppConnector.PluginService.ExecuteRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Execute(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::MppConnector.PluginService.ExecuteResponse Execute(global::MppConnector.PluginService.ExecuteRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Execute, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::MppConnector.PluginService.ExecuteResponse> ExecuteAsync(global::MppConnector.PluginService.ExecuteRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ExecuteAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::MppConnector.PluginService.ExecuteResponse> ExecuteAsync(global::MppConnector.PluginService.ExecuteRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Execute, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override PluginServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new PluginServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    public static grpc::ServerServiceDefinition BindService(PluginServiceBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Execute, serviceImpl.Execute).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, PluginServiceBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_Execute, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::MppConnector.PluginService.ExecuteRequest, global::MppConnector.PluginService.ExecuteResponse>(serviceImpl.Execute));
    }

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_FAST_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }
  }
}
#endregion
