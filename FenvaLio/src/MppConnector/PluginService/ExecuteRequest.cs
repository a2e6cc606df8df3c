/*
 * Defines ExecuteRequest, a Protocol Buffers message that carries at most one of six sub-requests
 * as a oneof: login, resource pool, project, project repository, login with session id, or public
 * settings. All six share a single object slot, request_, and the requestCase_ tag records which
 * one is active. Each property setter writes both fields together, and each getter returns its
 * value only when the tag matches. Serialization, size calculation, parsing, merging, cloning and
 * equality all branch on that tag, so the slot and the tag must never be changed separately.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MppConnector.PluginService {

#region Messages
  public sealed class ExecuteRequest : pb::IMessage<ExecuteRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty ExecuteRequest for each parse, which the parse
    /// then fills through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ExecuteRequest> _parser = new pb::MessageParser<ExecuteRequest>(() => new ExecuteRequest());
    /// <summary>
    /// Holds fields read from the wire whose tags this message does not recognise, so they survive
    /// a parse and re-serialize. It stays null until the first unknown field arrives, and every use
    /// below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Field number for the "loginRequest" field.
    /// </summary>
    public const int LoginRequestFieldNumber = 1;

    /// <summary>
    /// Field number for the "resourcePoolRequest" field.
    /// </summary>
    public const int ResourcePoolRequestFieldNumber = 2;

    /// <summary>
    /// Field number for the "projectRequest" field.
    /// </summary>
    public const int ProjectRequestFieldNumber = 3;

    /// <summary>
    /// Field number for the "projectRepositoryRequest" field.
    /// </summary>
    public const int ProjectRepositoryRequestFieldNumber = 4;

    /// <summary>
    /// Field number for the "loginWithSessionIdRequest" field.
    /// </summary>
    public const int LoginWithSessionIdRequestFieldNumber = 5;

    /// <summary>
    /// Field number for the "publicSettingsRequest" field.
    /// </summary>
    public const int PublicSettingsRequestFieldNumber = 6;

    /// <summary>
    /// Storage for whichever oneof member is active, typed as object because the six members have
    /// different types; it is meaningful only together with requestCase_.
    /// </summary>
    private object request_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExecuteRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position in the reflection descriptor of the file
      // that declares it.
      get { return global::MppConnector.PluginService.PluginServiceReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The numeric values match the field numbers declared above, and None (0) means no member is
    /// set.
    /// </summary>
    public enum RequestOneofCase {
      None = 0,
      LoginRequest = 1,
      ResourcePoolRequest = 2,
      ProjectRequest = 3,
      ProjectRepositoryRequest = 4,
      LoginWithSessionIdRequest = 5,
      PublicSettingsRequest = 6,
    }
    /// <summary>
    /// Starts at None, so a freshly built message has no active member and every typed getter
    /// returns null.
    /// </summary>
    private RequestOneofCase requestCase_ = RequestOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExecuteRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExecuteRequest(ExecuteRequest other) : this() {
      // Deep-copies only the active member through its own Clone, so the copy shares no
      // sub-message with the source; when the source case is None, no branch runs and the copy
      // stays empty.
      switch (other.RequestCase) {
        case RequestOneofCase.LoginRequest:
          LoginRequest = other.LoginRequest.Clone();
          break;
        case RequestOneofCase.ResourcePoolRequest:
          ResourcePoolRequest = other.ResourcePoolRequest.Clone();
          break;
        case RequestOneofCase.ProjectRequest:
          ProjectRequest = other.ProjectRequest.Clone();
          break;
        case RequestOneofCase.ProjectRepositoryRequest:
          ProjectRepositoryRequest = other.ProjectRepositoryRequest.Clone();
          break;
        case RequestOneofCase.LoginWithSessionIdRequest:
          LoginWithSessionIdRequest = other.LoginWithSessionIdRequest.Clone();
          break;
        case RequestOneofCase.PublicSettingsRequest:
          PublicSettingsRequest = other.PublicSettingsRequest.Clone();
          break;
      }

      // Copies the unknown fields too, so a cloned message re-serializes to the same bytes as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExecuteRequest Clone() {
      return new ExecuteRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::MppConnector.PluginService.LoginRequest LoginRequest {
      // Returns null when a different member is active, even though request_ is not null, so
      // callers can test a member with a plain null check.
      get { return requestCase_ == RequestOneofCase.LoginRequest ? (global::MppConnector.PluginService.LoginRequest) request_ : null; }
      set {
        // Assigning any member replaces whichever member was active before. Assigning null sets
        // the case to None, which clears the whole oneof and not just this member.
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.LoginRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::MppConnector.PluginService.ResourcePoolRequest ResourcePoolRequest {
      get { return requestCase_ == RequestOneofCase.ResourcePoolRequest ? (global::MppConnector.PluginService.ResourcePoolRequest) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.ResourcePoolRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::MppConnector.PluginService.ProjectRequest ProjectRequest {
      get { return requestCase_ == RequestOneofCase.ProjectRequest ? (global::MppConnector.PluginService.ProjectRequest) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.ProjectRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::MppConnector.PluginService.ProjectRepositoryRequest ProjectRepositoryRequest {
      get { return requestCase_ == RequestOneofCase.ProjectRepositoryRequest ? (global::MppConnector.PluginService.ProjectRepositoryRequest) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.ProjectRepositoryRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::MppConnector.PluginService.LoginWithSessionIdRequest LoginWithSessionIdRequest {
      get { return requestCase_ == RequestOneofCase.LoginWithSessionIdRequest ? (global::MppConnector.PluginService.LoginWithSessionIdRequest) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.LoginWithSessionIdRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::MppConnector.PluginService.PublicSettingsRequest PublicSettingsRequest {
      get { return requestCase_ == RequestOneofCase.PublicSettingsRequest ? (global::MppConnector.PluginService.PublicSettingsRequest) request_ : null; }
      set {
        request_ = value;
        requestCase_ = value == null ? RequestOneofCase.None : RequestOneofCase.PublicSettingsRequest;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestOneofCase RequestCase {
      // Tells callers which typed property holds the value; the setters and ClearRequest are the
      // only places that change it.
      get { return requestCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRequest() {
      // Resets both the tag and the slot, so the previous member object is no longer reachable
      // through this message.
      requestCase_ = RequestOneofCase.None;
      request_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast yields null for a non-ExecuteRequest argument, and the typed overload then
      // returns false.
      return Equals(other as ExecuteRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExecuteRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive members read as null on both sides, and object.Equals(null, null) is true, so in
      // practice only the active member's contents are compared.
      if (!object.Equals(LoginRequest, other.LoginRequest)) return false;
      if (!object.Equals(ResourcePoolRequest, other.ResourcePoolRequest)) return false;
      if (!object.Equals(ProjectRequest, other.ProjectRequest)) return false;
      if (!object.Equals(ProjectRepositoryRequest, other.ProjectRepositoryRequest)) return false;
      if (!object.Equals(LoginWithSessionIdRequest, other.LoginWithSessionIdRequest)) return false;
      if (!object.Equals(PublicSettingsRequest, other.PublicSettingsRequest)) return false;
      // The case tags are compared too, so two messages count as equal only when they hold the
      // same kind of member.
      if (RequestCase != other.RequestCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Example: with a ProjectRequest whose hash is h active, the result is 1 ^ h ^ 3, because
      // the case value is mixed in after the member's hash. With no member and no unknown fields,
      // the result is 1 ^ 0 = 1.
      int hash = 1;
      if (requestCase_ == RequestOneofCase.LoginRequest) hash ^= LoginRequest.GetHashCode();
      if (requestCase_ == RequestOneofCase.ResourcePoolRequest) hash ^= ResourcePoolRequest.GetHashCode();
      if (requestCase_ == RequestOneofCase.ProjectRequest) hash ^= ProjectRequest.GetHashCode();
      if (requestCase_ == RequestOneofCase.ProjectRepositoryRequest) hash ^= ProjectRepositoryRequest.GetHashCode();
      if (requestCase_ == RequestOneofCase.LoginWithSessionIdRequest) hash ^= LoginWithSessionIdRequest.GetHashCode();
      if (requestCase_ == RequestOneofCase.PublicSettingsRequest) hash ^= PublicSettingsRequest.GetHashCode();
      hash ^= (int) requestCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form, which is meant for logs and debugging and not for wire
      // exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to InternalWriteTo through the buffer-based write path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is (field number << 3) | 2, where 2 is the length-delimited wire type. For
      // example, field 1 gives 8 | 2 = 10 and field 6 gives 48 | 2 = 50. WriteMessage then writes
      // a length prefix followed by the sub-message bytes.
      if (requestCase_ == RequestOneofCase.LoginRequest) {
        output.WriteRawTag(10);
        output.WriteMessage(LoginRequest);
      }
      if (requestCase_ == RequestOneofCase.ResourcePoolRequest) {
        output.WriteRawTag(18);
        output.WriteMessage(ResourcePoolRequest);
      }
      if (requestCase_ == RequestOneofCase.ProjectRequest) {
        output.WriteRawTag(26);
        output.WriteMessage(ProjectRequest);
      }
      if (requestCase_ == RequestOneofCase.ProjectRepositoryRequest) {
        output.WriteRawTag(34);
        output.WriteMessage(ProjectRepositoryRequest);
      }
      if (requestCase_ == RequestOneofCase.LoginWithSessionIdRequest) {
        output.WriteRawTag(42);
        output.WriteMessage(LoginWithSessionIdRequest);
      }
      if (requestCase_ == RequestOneofCase.PublicSettingsRequest) {
        output.WriteRawTag(50);
        output.WriteMessage(PublicSettingsRequest);
      }
      // Unknown fields are written after the known member, so fields that were not understood
      // still reach the next reader.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The 1 covers the tag byte, since every tag here is below 128 and fits in one varint byte.
      // ComputeMessageSize already includes the length prefix, so this total must match exactly
      // what InternalWriteTo emits.
      if (requestCase_ == RequestOneofCase.LoginRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginRequest);
      }
      if (requestCase_ == RequestOneofCase.ResourcePoolRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResourcePoolRequest);
      }
      if (requestCase_ == RequestOneofCase.ProjectRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProjectRequest);
      }
      if (requestCase_ == RequestOneofCase.ProjectRepositoryRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProjectRepositoryRequest);
      }
      if (requestCase_ == RequestOneofCase.LoginWithSessionIdRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginWithSessionIdRequest);
      }
      if (requestCase_ == RequestOneofCase.PublicSettingsRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PublicSettingsRequest);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExecuteRequest other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only the source's active member is merged. If this message holds a different member, its
      // getter returns null, so a fresh instance is created and assigned, which replaces the old
      // member and switches the case. If the same member is already set, the source's fields are
      // merged into it in place.
      switch (other.RequestCase) {
        case RequestOneofCase.LoginRequest:
          if (LoginRequest == null) {
            LoginRequest = new global::MppConnector.PluginService.LoginRequest();
          }
          // MergeFrom copies the source's contents into this message's own instance, so the source
          // sub-message is never shared by reference.
          LoginRequest.MergeFrom(other.LoginRequest);
          break;
        case RequestOneofCase.ResourcePoolRequest:
          if (ResourcePoolRequest == null) {
            ResourcePoolRequest = new global::MppConnector.PluginService.ResourcePoolRequest();
          }
          ResourcePoolRequest.MergeFrom(other.ResourcePoolRequest);
          break;
        case RequestOneofCase.ProjectRequest:
          if (ProjectRequest == null) {
            ProjectRequest = new global::MppConnector.PluginService.ProjectRequest();
          }
          ProjectRequest.MergeFrom(other.ProjectRequest);
          break;
        case RequestOneofCase.ProjectRepositoryRequest:
          if (ProjectRepositoryRequest == null) {
            ProjectRepositoryRequest = new global::MppConnector.PluginService.ProjectRepositoryRequest();
          }
          ProjectRepositoryRequest.MergeFrom(other.ProjectRepositoryRequest);
          break;
        case RequestOneofCase.LoginWithSessionIdRequest:
          if (LoginWithSessionIdRequest == null) {
            LoginWithSessionIdRequest = new global::MppConnector.PluginService.LoginWithSessionIdRequest();
          }
          LoginWithSessionIdRequest.MergeFrom(other.LoginWithSessionIdRequest);
          break;
        case RequestOneofCase.PublicSettingsRequest:
          if (PublicSettingsRequest == null) {
            PublicSettingsRequest = new global::MppConnector.PluginService.PublicSettingsRequest();
          }
          PublicSettingsRequest.MergeFrom(other.PublicSettingsRequest);
          break;
      }

      // Unknown fields from both messages are combined; the helper returns the set to keep, which
      // may still be null when neither side had any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes into InternalMergeFrom through the buffer-based parse path; existing contents are
      // merged with, not discarded.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, so the loop consumes every field. A tag that
      // appears more than once is handled again on each occurrence.
      while ((tag = input.ReadTag()) != 0)
      #pragma warning disable CS0162 // Unreachable code
      switch(tag) {
        default:
          // Any unrecognised tag is kept in _unknownFields instead of being dropped, which lets
          // the message round-trip fields from a newer schema.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A new sub-message is filled first and then assigned through the setter, which sets the
          // case. When the same member was already active, for example from an earlier occurrence
          // of tag 10 in the stream, its contents are copied in before reading, so repeated
          // occurrences merge. When a different member was active, it is replaced, so the last
          // member on the wire wins.
          global::MppConnector.PluginService.LoginRequest subBuilder = new global::MppConnector.PluginService.LoginRequest();
          if (requestCase_ == RequestOneofCase.LoginRequest) {
            subBuilder.MergeFrom(LoginRequest);
          }
          input.ReadMessage(subBuilder);
          LoginRequest = subBuilder;
          break;
        }
        case 18: {
          // Same read-then-assign pattern for field 2 (tag 2 << 3 | 2 = 18): an earlier
          // ResourcePoolRequest is merged into, and any other active member is replaced.
          global::MppConnector.PluginService.ResourcePoolRequest subBuilder = new global::MppConnector.PluginService.ResourcePoolRequest();
          if (requestCase_ == RequestOneofCase.ResourcePoolRequest) {
            subBuilder.MergeFrom(ResourcePoolRequest);
          }
          input.ReadMessage(subBuilder);
          ResourcePoolRequest = subBuilder;
          break;
        }
        case 26: {
          // Field 3 (tag 26) follows the same rule: it merges only with an earlier ProjectRequest
          // in this message, otherwise it starts empty and takes over the slot.
          global::MppConnector.PluginService.ProjectRequest subBuilder = new global::MppConnector.PluginService.ProjectRequest();
          if (requestCase_ == RequestOneofCase.ProjectRequest) {
            subBuilder.MergeFrom(ProjectRequest);
          }
          input.ReadMessage(subBuilder);
          ProjectRequest = subBuilder;
          break;
        }
        case 34: {
          // Field 4 (tag 34): the previous contents are kept only if ProjectRepositoryRequest was
          // already the active case.
          global::MppConnector.PluginService.ProjectRepositoryRequest subBuilder = new global::MppConnector.PluginService.ProjectRepositoryRequest();
          if (requestCase_ == RequestOneofCase.ProjectRepositoryRequest) {
            subBuilder.MergeFrom(ProjectRepositoryRequest);
          }
          input.ReadMessage(subBuilder);
          ProjectRepositoryRequest = subBuilder;
          break;
        }
        case 42: {
          // Field 5 (tag 42): the sub-message bytes are read into subBuilder before assignment, so
          // a parse that throws partway leaves the earlier member in place.
          global::MppConnector.PluginService.LoginWithSessionIdRequest subBuilder = new global::MppConnector.PluginService.LoginWithSessionIdRequest();
          if (requestCase_ == RequestOneofCase.LoginWithSessionIdRequest) {
            subBuilder.MergeFrom(LoginWithSessionIdRequest);
          }
          input.ReadMessage(subBuilder);
          LoginWithSessionIdRequest = subBuilder;
          break;
        }
        case 50: {
          // Field 6 (tag 50), the last known member: the same merge-or-replace rule applies, and
          // assigning it sets requestCase_ to PublicSettingsRequest.
          global::MppConnector.PluginService.PublicSettingsRequest subBuilder = new global::MppConnector.PluginService.PublicSettingsRequest();
          if (requestCase_ == RequestOneofCase.PublicSettingsRequest) {
            subBuilder.MergeFrom(PublicSettingsRequest);
          }
          input.ReadMessage(subBuilder);
          PublicSettingsRequest = subBuilder;
          break;
        }
      }
      #pragma warning restore CS0162 // Unreachable code
    }

  }

#endregion

}

#endregion
