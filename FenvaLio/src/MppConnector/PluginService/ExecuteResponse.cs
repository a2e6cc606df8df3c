/*
 * Holds a reply that carries at most one of six response messages in a single slot, response_,
 * while responseCase_ records which kind that slot holds. The property setters always write both
 * fields together, so each getter returns the stored object only when the case matches and null
 * otherwise. Binary output runs WriteTo → InternalWriteTo, sized by CalculateSize, and input runs
 * MergeFrom(CodedInputStream) → InternalMergeFrom, with Parser supplying empty instances to fill.
 * Cloning, equality, hashing and merging all follow the active case, and fields with unrecognised
 * tags are kept in _unknownFields so they are written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MppConnector.PluginService {

#region Messages
/// <summary>
/// A Google.Protobuf message whose only payload is the oneof "response"; IBufferMessage lets the
/// library read and write it through ref contexts instead of streams.
/// </summary>
public sealed class ExecuteResponse : pb::IMessage<ExecuteResponse>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; its factory hands out a new empty instance per parse, which InternalMergeFrom
  /// then fills.
  /// </summary>
  private static readonly pb::MessageParser<ExecuteResponse> _parser = new pb::MessageParser<ExecuteResponse>(() => new ExecuteResponse());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; every user checks for null before
  /// touching it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ExecuteResponse> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up entry 15 of the message types in PluginServiceReflection.Descriptor, so this index
    // must keep matching that list's order.
    get { return global::MppConnector.PluginService.PluginServiceReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ExecuteResponse() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ExecuteResponse(ExecuteResponse other) : this() {
    // Deep copy: only the active case is cloned, through its own Clone, and set through the
    // property so the case is recorded too; with ResponseCase None nothing is copied and the copy
    // stays empty.
    switch (other.ResponseCase) {
      case ResponseOneofCase.LoginResponse:
        LoginResponse = other.LoginResponse.Clone();
        break;
      case ResponseOneofCase.ResourcePoolResponse:
        ResourcePoolResponse = other.ResourcePoolResponse.Clone();
        break;
      case ResponseOneofCase.ProjectResponse:
        ProjectResponse = other.ProjectResponse.Clone();
        break;
      case ResponseOneofCase.ProjectRepositoryResponse:
        ProjectRepositoryResponse = other.ProjectRepositoryResponse.Clone();
        break;
      case ResponseOneofCase.LoginWithSessionIdResponse:
        LoginWithSessionIdResponse = other.LoginWithSessionIdResponse.Clone();
        break;
      case ResponseOneofCase.PublicSettingsResponse:
        PublicSettingsResponse = other.PublicSettingsResponse.Clone();
        break;
    }
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ExecuteResponse Clone() {
    return new ExecuteResponse(this);
  }

  /// <summary>Field number for the "LoginResponse" field.</summary>
  public const int LoginResponseFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::MppConnector.PluginService.LoginResponse LoginResponse {
    // Returns null whenever another case is active, e.g. after ProjectResponse is set this getter
    // yields null even though response_ is not null.
    get { return responseCase_ == ResponseOneofCase.LoginResponse ? (global::MppConnector.PluginService.LoginResponse) response_ : null; }
    set {
      response_ = value;
      // Assigning null clears the whole oneof to None, even when a different case was active;
      // assigning a value replaces whatever case was held before.
      responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.LoginResponse;
    }
  }

  /// <summary>Field number for the "ResourcePoolResponse" field.</summary>
  public const int ResourcePoolResponseFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::MppConnector.PluginService.ResourcePoolResponse ResourcePoolResponse {
    get { return responseCase_ == ResponseOneofCase.ResourcePoolResponse ? (global::MppConnector.PluginService.ResourcePoolResponse) response_ : null; }
    set {
      response_ = value;
      responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.ResourcePoolResponse;
    }
  }

  /// <summary>Field number for the "ProjectResponse" field.</summary>
  public const int ProjectResponseFieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::MppConnector.PluginService.ProjectResponse ProjectResponse {
    get { return responseCase_ == ResponseOneofCase.ProjectResponse ? (global::MppConnector.PluginService.ProjectResponse) response_ : null; }
    set {
      response_ = value;
      responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.ProjectResponse;
    }
  }

  /// <summary>Field number for the "ProjectRepositoryResponse" field.</summary>
  public const int ProjectRepositoryResponseFieldNumber = 4;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::MppConnector.PluginService.ProjectRepositoryResponse ProjectRepositoryResponse {
    get { return responseCase_ == ResponseOneofCase.ProjectRepositoryResponse ? (global::MppConnector.PluginService.ProjectRepositoryResponse) response_ : null; }
    set {
      response_ = value;
      responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.ProjectRepositoryResponse;
    }
  }

  /// <summary>Field number for the "LoginWithSessionIdResponse" field.</summary>
  public const int LoginWithSessionIdResponseFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::MppConnector.PluginService.LoginWithSessionIdResponse LoginWithSessionIdResponse {
    get { return responseCase_ == ResponseOneofCase.LoginWithSessionIdResponse ? (global::MppConnector.PluginService.LoginWithSessionIdResponse) response_ : null; }
    set {
      response_ = value;
      responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.LoginWithSessionIdResponse;
    }
  }

  /// <summary>Field number for the "PublicSettingsResponse" field.</summary>
  public const int PublicSettingsResponseFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::MppConnector.PluginService.PublicSettingsResponse PublicSettingsResponse {
    get { return responseCase_ == ResponseOneofCase.PublicSettingsResponse ? (global::MppConnector.PluginService.PublicSettingsResponse) response_ : null; }
    set {
      response_ = value;
      responseCase_ = value == null ? ResponseOneofCase.None : ResponseOneofCase.PublicSettingsResponse;
    }
  }

  /// <summary>
  /// Typed only through responseCase_; the setters and ClearResponse keep it null exactly when the
  /// case is None.
  /// </summary>
  private object response_;
  private ResponseOneofCase responseCase_ = ResponseOneofCase.None;
  /// <summary>
  /// Tells callers which of the six getters will return a value; None means none will.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResponseOneofCase ResponseCase {
    get { return responseCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearResponse() {
    responseCase_ = ResponseOneofCase.None;
    response_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast turns any non-ExecuteResponse argument into null, which the typed overload
    // reports as not equal.
    return Equals(other as ExecuteResponse);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ExecuteResponse other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Because inactive getters return null, these six checks in effect compare only the active
    // payload; object.Equals treats two nulls as equal and calls the payload's own Equals
    // otherwise.
    if (!object.Equals(LoginResponse, other.LoginResponse)) return false;
    if (!object.Equals(ResourcePoolResponse, other.ResourcePoolResponse)) return false;
    if (!object.Equals(ProjectResponse, other.ProjectResponse)) return false;
    if (!object.Equals(ProjectRepositoryResponse, other.ProjectRepositoryResponse)) return false;
    if (!object.Equals(LoginWithSessionIdResponse, other.LoginWithSessionIdResponse)) return false;
    if (!object.Equals(PublicSettingsResponse, other.PublicSettingsResponse)) return false;
    // The case is compared as well, so two instances match only when they hold the same kind of
    // response.
    if (ResponseCase != other.ResponseCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Only the active payload adds to the hash, which keeps it consistent with Equals.
    int hash = 1;
    if (responseCase_ == ResponseOneofCase.LoginResponse) hash ^= LoginResponse.GetHashCode();
    if (responseCase_ == ResponseOneofCase.ResourcePoolResponse) hash ^= ResourcePoolResponse.GetHashCode();
    if (responseCase_ == ResponseOneofCase.ProjectResponse) hash ^= ProjectResponse.GetHashCode();
    if (responseCase_ == ResponseOneofCase.ProjectRepositoryResponse) hash ^= ProjectRepositoryResponse.GetHashCode();
    if (responseCase_ == ResponseOneofCase.LoginWithSessionIdResponse) hash ^= LoginWithSessionIdResponse.GetHashCode();
    if (responseCase_ == ResponseOneofCase.PublicSettingsResponse) hash ^= PublicSettingsResponse.GetHashCode();
    // Mixing in the case number, e.g. 3 for ProjectResponse, makes an empty instance hash
    // differently from one holding a payload.
    hash ^= (int) responseCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below, so both paths produce the same bytes.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // The case checks exclude each other, so at most one of these six blocks writes anything.
    if (responseCase_ == ResponseOneofCase.LoginResponse) {
      // Tag 10 is (field 1 << 3) | 2, wire type 2 meaning length-delimited; 18, 26, 34, 42 and 50
      // follow the same rule for fields 2 to 6.
      output.WriteRawTag(10);
      output.WriteMessage(LoginResponse);
    }
    if (responseCase_ == ResponseOneofCase.ResourcePoolResponse) {
      output.WriteRawTag(18);
      output.WriteMessage(ResourcePoolResponse);
    }
    if (responseCase_ == ResponseOneofCase.ProjectResponse) {
      output.WriteRawTag(26);
      output.WriteMessage(ProjectResponse);
    }
    if (responseCase_ == ResponseOneofCase.ProjectRepositoryResponse) {
      output.WriteRawTag(34);
      output.WriteMessage(ProjectRepositoryResponse);
    }
    if (responseCase_ == ResponseOneofCase.LoginWithSessionIdResponse) {
      output.WriteRawTag(42);
      output.WriteMessage(LoginWithSessionIdResponse);
    }
    if (responseCase_ == ResponseOneofCase.PublicSettingsResponse) {
      output.WriteRawTag(50);
      output.WriteMessage(PublicSettingsResponse);
    }
    // Unknown fields go out after the known field, carrying over bytes this type does not
    // understand.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The size must equal what InternalWriteTo writes, so each branch here mirrors one branch
    // there.
    int size = 0;
    if (responseCase_ == ResponseOneofCase.LoginResponse) {
      // The leading 1 is the one-byte tag, since every tag here is below 128; ComputeMessageSize
      // counts the length prefix plus the payload.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginResponse);
    }
    if (responseCase_ == ResponseOneofCase.ResourcePoolResponse) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResourcePoolResponse);
    }
    if (responseCase_ == ResponseOneofCase.ProjectResponse) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProjectResponse);
    }
    if (responseCase_ == ResponseOneofCase.ProjectRepositoryResponse) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProjectRepositoryResponse);
    }
    if (responseCase_ == ResponseOneofCase.LoginWithSessionIdResponse) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginWithSessionIdResponse);
    }
    if (responseCase_ == ResponseOneofCase.PublicSettingsResponse) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PublicSettingsResponse);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ExecuteResponse other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // When this instance already holds the same case, the source is merged into the existing
    // payload; when it holds a different case, the getter returns null, so a new payload replaces
    // it and the old one is dropped.
    switch (other.ResponseCase) {
      case ResponseOneofCase.LoginResponse:
        if (LoginResponse == null) {
          LoginResponse = new global::MppConnector.PluginService.LoginResponse();
        }
        // Merges field by field into the payload this instance owns, so the source's payload is
        // never shared.
        LoginResponse.MergeFrom(other.LoginResponse);
        break;
      case ResponseOneofCase.ResourcePoolResponse:
        if (ResourcePoolResponse == null) {
          ResourcePoolResponse = new global::MppConnector.PluginService.ResourcePoolResponse();
        }
        ResourcePoolResponse.MergeFrom(other.ResourcePoolResponse);
        break;
      case ResponseOneofCase.ProjectResponse:
        if (ProjectResponse == null) {
          ProjectResponse = new global::MppConnector.PluginService.ProjectResponse();
        }
        ProjectResponse.MergeFrom(other.ProjectResponse);
        break;
      case ResponseOneofCase.ProjectRepositoryResponse:
        if (ProjectRepositoryResponse == null) {
          ProjectRepositoryResponse = new global::MppConnector.PluginService.ProjectRepositoryResponse();
        }
        ProjectRepositoryResponse.MergeFrom(other.ProjectRepositoryResponse);
        break;
      case ResponseOneofCase.LoginWithSessionIdResponse:
        if (LoginWithSessionIdResponse == null) {
          LoginWithSessionIdResponse = new global::MppConnector.PluginService.LoginWithSessionIdResponse();
        }
        LoginWithSessionIdResponse.MergeFrom(other.LoginWithSessionIdResponse);
        break;
      case ResponseOneofCase.PublicSettingsResponse:
        if (PublicSettingsResponse == null) {
          PublicSettingsResponse = new global::MppConnector.PluginService.PublicSettingsResponse();
        }
        PublicSettingsResponse.MergeFrom(other.PublicSettingsResponse);
        break;
    }
    // Combines the two unknown-field sets so neither side's unrecognised data is lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom below; reading merges into the current state rather
    // than resetting it.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag yields 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag outside 10, 18, 26, 34, 42 and 50 is stored rather than rejected, so unknown
          // fields round-trip.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          global::MppConnector.PluginService.LoginResponse subBuilder = new global::MppConnector.PluginService.LoginResponse();
          // If this field is already active, its current content is copied in first so repeated
          // occurrences in the stream combine; otherwise the new payload starts empty.
          if (responseCase_ == ResponseOneofCase.LoginResponse) {
            subBuilder.MergeFrom(LoginResponse);
          }
          // Reads the length-prefixed bytes into subBuilder; assigning it afterwards through the
          // setter also switches the case.
          input.ReadMessage(subBuilder);
          LoginResponse = subBuilder;
          break;
        }
        case 18: {
          global::MppConnector.PluginService.ResourcePoolResponse subBuilder = new global::MppConnector.PluginService.ResourcePoolResponse();
          if (responseCase_ == ResponseOneofCase.ResourcePoolResponse) {
            subBuilder.MergeFrom(ResourcePoolResponse);
          }
          input.ReadMessage(subBuilder);
          ResourcePoolResponse = subBuilder;
          break;
        }
        // Because each assignment replaces the oneof, the last response field in the stream wins:
        // tag 10 followed by tag 26 leaves only ProjectResponse.
        case 26: {
          global::MppConnector.PluginService.ProjectResponse subBuilder = new global::MppConnector.PluginService.ProjectResponse();
          if (responseCase_ == ResponseOneofCase.ProjectResponse) {
            subBuilder.MergeFrom(ProjectResponse);
          }
          input.ReadMessage(subBuilder);
          ProjectResponse = subBuilder;
          break;
        }
        case 34: {
          global::MppConnector.PluginService.ProjectRepositoryResponse subBuilder = new global::MppConnector.PluginService.ProjectRepositoryResponse();
          if (responseCase_ == ResponseOneofCase.ProjectRepositoryResponse) {
            subBuilder.MergeFrom(ProjectRepositoryResponse);
          }
          input.ReadMessage(subBuilder);
          ProjectRepositoryResponse = subBuilder;
          break;
        }
        case 42: {
          global::MppConnector.PluginService.LoginWithSessionIdResponse subBuilder = new global::MppConnector.PluginService.LoginWithSessionIdResponse();
          if (responseCase_ == ResponseOneofCase.LoginWithSessionIdResponse) {
            subBuilder.MergeFrom(LoginWithSessionIdResponse);
          }
          input.ReadMessage(subBuilder);
          LoginWithSessionIdResponse = subBuilder;
          break;
        }
        case 50: {
          global::MppConnector.PluginService.PublicSettingsResponse subBuilder = new global::MppConnector.PluginService.PublicSettingsResponse();
          if (responseCase_ == ResponseOneofCase.PublicSettingsResponse) {
            subBuilder.MergeFrom(PublicSettingsResponse);
          }
          input.ReadMessage(subBuilder);
          PublicSettingsResponse = subBuilder;
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>
  /// Each value equals the field number of its case, which lets GetHashCode cast the case to int;
  /// None = 0 is the default state with nothing set.
  /// </summary>
  public enum ResponseOneofCase {
    None = 0,
    LoginResponse = 1,
    ResourcePoolResponse = 2,
    ProjectResponse = 3,
    ProjectRepositoryResponse = 4,
    LoginWithSessionIdResponse = 5,
    PublicSettingsResponse = 6,
  }

  #endregion

}

#endregion

}

#endregion Designer generated code
