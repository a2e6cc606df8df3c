/*
 * Defines two protocol-buffer message classes. MessageBody is an envelope that carries at most one
 * of five payload messages and an optional return Address. Address names a broker, a region and a
 * queue instance, plus either a queue-group name or a numeric id. Each class keeps its oneof
 * choice in an untyped field paired with a case enum, so setting one member drops whichever member
 * was set before. Output goes through InternalWriteTo and CalculateSize, which must agree field
 * for field. Input goes through a tag loop in InternalMergeFrom, which keeps unrecognised fields
 * in _unknownFields so they are written back out; MessageBody's copy, merge and parse paths
 * recurse into Address and the payload types.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WelleVo {

#region Messages
public sealed partial class MessageBody : pb::IMessage<MessageBody>, pb::IBufferMessage
{
    /// <summary>
    /// Shared parser, exposed through Parser, whose factory creates a new empty MessageBody for
    /// each parse.
    /// </summary>
    private static readonly pb::MessageParser<MessageBody> _parser = new pb::MessageParser<MessageBody>(() => new MessageBody());
    /// <summary>
    /// Holds fields read from input whose tags this class does not recognise; it stays null until
    /// the first such field arrives and is written back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MessageBody> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor at position 22 of the message type list in
      // WellevoReflection.Descriptor, so that index has to match the order in that list.
      get { return global::WelleVo.WellevoReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Records which member of the body oneof body_ currently holds; None means no payload is
    /// selected.
    /// </summary>
    private MessageBody.BodyOneofCase bodyCase_ = MessageBody.BodyOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MessageBody() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MessageBody(MessageBody other) : this() {
      // Clones the return address so later edits to the copy do not reach the source; a null
      // address stays null.
      returnAddress_ = other.returnAddress_ != null ? other.returnAddress_.Clone() : null;
      // Only the one active payload is cloned, and assigning it through its property also sets
      // bodyCase_ to match the source; with case None nothing is assigned.
      switch (other.BodyCase) {
        case BodyOneofCase.Transaction:
          Transaction = other.Transaction.Clone();
          break;
        case BodyOneofCase.Request:
          Request = other.Request.Clone();
          break;
        case BodyOneofCase.Error:
          Error = other.Error.Clone();
          break;
        case BodyOneofCase.Xrequest:
          Xrequest = other.Xrequest.Clone();
          break;
        case BodyOneofCase.Xransaction:
          Xransaction = other.Xransaction.Clone();
          break;
      }

      // Carries the unrecognised fields over, so the copy writes out the same unknown data as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MessageBody Clone() {
      return new MessageBody(this);
    }

    /// <summary>Field number for the "transaction" field.</summary>
    public const int TransactionFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::WelleVo.Transaction Transaction {
      // Returns null unless Transaction is the active case, so reading an unselected payload never
      // hits a bad cast; for example, after Request is set, Transaction reads null.
      get { return bodyCase_ == BodyOneofCase.Transaction ? (global::WelleVo.Transaction) body_ : null; }
      set {
        // Any assignment replaces whatever body_ held, so setting Transaction after Error drops
        // the Error; assigning null resets the whole oneof to None, even if another member was
        // active.
        body_ = value;
        bodyCase_ = value == null ? BodyOneofCase.None : BodyOneofCase.Transaction;
      }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::WelleVo.Object Request {
      get { return bodyCase_ == BodyOneofCase.Request ? (global::WelleVo.Object) body_ : null; }
      set {
        // Same rule as Transaction: the last payload set wins, and a null assignment clears
        // whichever payload was active.
        body_ = value;
        bodyCase_ = value == null ? BodyOneofCase.None : BodyOneofCase.Request;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::WelleVo.Error Error {
      get { return bodyCase_ == BodyOneofCase.Error ? (global::WelleVo.Error) body_ : null; }
      set {
        body_ = value;
        bodyCase_ = value == null ? BodyOneofCase.None : BodyOneofCase.Error;
      }
    }

    /// <summary>Field number for the "xrequest" field.</summary>
    public const int XrequestFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::WelleVo.XObject Xrequest {
      get { return bodyCase_ == BodyOneofCase.Xrequest ? (global::WelleVo.XObject) body_ : null; }
      set {
        body_ = value;
        bodyCase_ = value == null ? BodyOneofCase.None : BodyOneofCase.Xrequest;
      }
    }

    /// <summary>Field number for the "xransaction" field.</summary>
    public const int XransactionFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::WelleVo.XTransaction Xransaction {
      get { return bodyCase_ == BodyOneofCase.Xransaction ? (global::WelleVo.XTransaction) body_ : null; }
      set {
        body_ = value;
        bodyCase_ = value == null ? BodyOneofCase.None : BodyOneofCase.Xransaction;
      }
    }

    /// <summary>Field number for the "return_address" field.</summary>
    public const int ReturnAddressFieldNumber = 5;
    /// <summary>
    /// Sits outside the oneof, so a return address can accompany any payload; null means absent,
    /// which is what the write, size and merge paths test.
    /// </summary>
    private global::WelleVo.Address returnAddress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::WelleVo.Address ReturnAddress {
      get { return returnAddress_; }
      set {
        returnAddress_ = value;
      }
    }

    /// <summary>
    /// Holds the single active payload as an object; bodyCase_ gives its real type, and each typed
    /// getter casts only after checking that case.
    /// </summary>
    private object body_;
    /// <summary>Enum of possible cases for the "body" oneof.</summary>
    public enum BodyOneofCase {
      /// <summary>
      /// The case values equal the wire field numbers of the payloads (2, 3, 4, 6, 7); 5 is missing
      /// because it belongs to return_address, which is not part of the oneof.
      /// </summary>
      None = 0,
      Transaction = 2,
      Request = 3,
      Error = 4,
      Xrequest = 6,
      Xransaction = 7,
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BodyOneofCase BodyCase {
      get { return bodyCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBody() {
      // Resets case and payload together, so every payload getter reads null afterwards.
      bodyCase_ = BodyOneofCase.None;
      body_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MessageBody);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MessageBody other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Payloads are compared through their getters, which return null for inactive cases, so two
      // bodies holding different payload types compare unequal.
      if (!object.Equals(Transaction, other.Transaction)) return false;
      if (!object.Equals(Request, other.Request)) return false;
      if (!object.Equals(Error, other.Error)) return false;
      if (!object.Equals(Xrequest, other.Xrequest)) return false;
      if (!object.Equals(Xransaction, other.Xransaction)) return false;
      if (!object.Equals(ReturnAddress, other.ReturnAddress)) return false;
      // The explicit case check also separates bodies whose payload getters all read null but
      // whose recorded cases differ.
      if (BodyCase != other.BodyCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the active payload, the return address when present, the case
      // number and the unknown fields; for example, an empty body hashes to 1 ^ 0 = 1.
      int hash = 1;
      if (bodyCase_ == BodyOneofCase.Transaction) hash ^= Transaction.GetHashCode();
      if (bodyCase_ == BodyOneofCase.Request) hash ^= Request.GetHashCode();
      if (bodyCase_ == BodyOneofCase.Error) hash ^= Error.GetHashCode();
      if (bodyCase_ == BodyOneofCase.Xrequest) hash ^= Xrequest.GetHashCode();
      if (bodyCase_ == BodyOneofCase.Xransaction) hash ^= Xransaction.GetHashCode();
      if (returnAddress_ != null) hash ^= ReturnAddress.GetHashCode();
      hash ^= (int) bodyCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON text meant for debugging output, built by JsonFormatter.ToDiagnosticString.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based path, which ends in InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 18 is field 2 with wire type 2, length-delimited: (2 << 3) | 2 = 18; tags 26, 34, 42,
      // 50 and 58 follow the same rule for fields 3 to 7.
      if (bodyCase_ == BodyOneofCase.Transaction) {
        output.WriteRawTag(18);
        output.WriteMessage(Transaction);
      }
      if (bodyCase_ == BodyOneofCase.Request) {
        output.WriteRawTag(26);
        output.WriteMessage(Request);
      }
      if (bodyCase_ == BodyOneofCase.Error) {
        output.WriteRawTag(34);
        output.WriteMessage(Error);
      }
      // The return address is written between Error (field 4) and Xrequest (field 6), so fields go
      // out in field-number order.
      if (returnAddress_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ReturnAddress);
      }
      if (bodyCase_ == BodyOneofCase.Xrequest) {
        output.WriteRawTag(50);
        output.WriteMessage(Xrequest);
      }
      if (bodyCase_ == BodyOneofCase.Xransaction) {
        output.WriteRawTag(58);
        output.WriteMessage(Xransaction);
      }
      // Unknown fields are written last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each present field costs one tag byte, since every field number here is below 16, plus
      // ComputeMessageSize, which counts the length prefix and the nested bytes; this must match
      // what InternalWriteTo emits, because the size becomes the length prefix when this message
      // is nested.
      int size = 0;
      if (bodyCase_ == BodyOneofCase.Transaction) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Transaction);
      }
      if (bodyCase_ == BodyOneofCase.Request) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      if (bodyCase_ == BodyOneofCase.Error) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (bodyCase_ == BodyOneofCase.Xrequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Xrequest);
      }
      if (bodyCase_ == BodyOneofCase.Xransaction) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Xransaction);
      }
      if (returnAddress_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReturnAddress);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MessageBody other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // The return address merges field by field into the existing one, and an empty Address is
      // created first only when this side has none; an absent address on other leaves ours as it
      // is.
      if (other.returnAddress_ != null) {
        if (returnAddress_ == null) {
          ReturnAddress = new global::WelleVo.Address();
        }
        ReturnAddress.MergeFrom(other.ReturnAddress);
      }
      // If other has the same active case, its payload merges into ours; if the case differs, our
      // getter reads null, so a new instance replaces our payload. Example: this holds Error and
      // other holds Request, so Request reads null, a new Object is created, and the Error is
      // dropped.
      switch (other.BodyCase) {
        case BodyOneofCase.Transaction:
          if (Transaction == null) {
            Transaction = new global::WelleVo.Transaction();
          }
          Transaction.MergeFrom(other.Transaction);
          break;
        case BodyOneofCase.Request:
          if (Request == null) {
            Request = new global::WelleVo.Object();
          }
          Request.MergeFrom(other.Request);
          break;
        case BodyOneofCase.Error:
          if (Error == null) {
            Error = new global::WelleVo.Error();
          }
          Error.MergeFrom(other.Error);
          break;
        case BodyOneofCase.Xrequest:
          if (Xrequest == null) {
            Xrequest = new global::WelleVo.XObject();
          }
          Xrequest.MergeFrom(other.Xrequest);
          break;
        case BodyOneofCase.Xransaction:
          if (Xransaction == null) {
            Xransaction = new global::WelleVo.XTransaction();
          }
          Xransaction.MergeFrom(other.Xransaction);
          break;
      }

      // Unknown fields from other are added to ours rather than replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing goes through ReadRawMessage, which ends in InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is kept here, including a known field number that arrives with an
            // unexpected wire type, since the switch matches the whole tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            // The new builder is first filled from the current payload only when the case already
            // matches, so repeated occurrences of the field merge into one message; an earlier
            // payload of a different type is replaced. Example: two tag-18 records, each with part
            // of a Transaction, yield one Transaction holding both parts.
            global::WelleVo.Transaction subBuilder = new global::WelleVo.Transaction();
            if (bodyCase_ == BodyOneofCase.Transaction) {
              subBuilder.MergeFrom(Transaction);
            }
            input.ReadMessage(subBuilder);
            Transaction = subBuilder;
            break;
          }
          case 26: {
            global::WelleVo.Object subBuilder = new global::WelleVo.Object();
            if (bodyCase_ == BodyOneofCase.Request) {
              subBuilder.MergeFrom(Request);
            }
            input.ReadMessage(subBuilder);
            Request = subBuilder;
            break;
          }
          case 34: {
            global::WelleVo.Error subBuilder = new global::WelleVo.Error();
            if (bodyCase_ == BodyOneofCase.Error) {
              subBuilder.MergeFrom(Error);
            }
            input.ReadMessage(subBuilder);
            Error = subBuilder;
            break;
          }
          case 42: {
            // The return address is read straight into the existing instance, so repeated tag-42
            // records merge; no builder is needed because it is not in a oneof.
            if (returnAddress_ == null) {
              ReturnAddress = new global::WelleVo.Address();
            }
            input.ReadMessage(ReturnAddress);
            break;
          }
          case 50: {
            global::WelleVo.XObject subBuilder = new global::WelleVo.XObject();
            if (bodyCase_ == BodyOneofCase.Xrequest) {
              subBuilder.MergeFrom(Xrequest);
            }
            input.ReadMessage(subBuilder);
            Xrequest = subBuilder;
            break;
          }
          case 58: {
            global::WelleVo.XTransaction subBuilder = new global::WelleVo.XTransaction();
            if (bodyCase_ == BodyOneofCase.Xransaction) {
              subBuilder.MergeFrom(Xransaction);
            }
            input.ReadMessage(subBuilder);
            Xransaction = subBuilder;
            break;
          }
        }
      }
    }

  }

public sealed partial class Address : pb::IMessage<Address>, pb::IBufferMessage
{
    /// <summary>
    /// Shared parser, exposed through Parser, whose factory creates an empty Address for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<Address> _parser = new pb::MessageParser<Address>(() => new Address());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags for the two fields with explicit presence: bit value 1 for broker_id and 2
    /// for region; the other fields treat zero or the oneof case as absence.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Address> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 23 of the same message type list, so it must match the order in
      // that list.
      get { return global::WelleVo.WellevoReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Records whether queueGroup_ holds the name as a string, the id as a boxed uint, or nothing.
    /// </summary>
    private Address.QueueGroupOneofCase queueGroupCase_ = Address.QueueGroupOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Address() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Address(Address other) : this() {
      // Presence bits are copied together with the raw values, so a field cleared on the source
      // stays cleared on the copy even though its old value comes along.
      _hasBits0 = other._hasBits0;
      brokerId_ = other.brokerId_;
      region_ = other.region_;
      queueInstance_ = other.queueInstance_;
      // The oneof is copied through its setters, which also set queueGroupCase_ to the source's
      // case.
      switch (other.QueueGroupCase) {
        case QueueGroupOneofCase.QueueGroupName:
          QueueGroupName = other.QueueGroupName;
          break;
        case QueueGroupOneofCase.QueueGroupId:
          QueueGroupId = other.QueueGroupId;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Address Clone() {
      return new Address(this);
    }

    /// <summary>Field number for the "broker_id" field.</summary>
    public const int BrokerIdFieldNumber = 1;
    /// <summary>
    /// Raw storage; it is read only through BrokerId, which checks bit 1 first.
    /// </summary>
    private uint brokerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint BrokerId {
      // Reads 0 whenever bit 1 is clear, even if brokerId_ still holds an older value; for
      // example, set 7 and then ClearBrokerId, and BrokerId reads 0 while HasBrokerId is false.
      get { if ((_hasBits0 & 1) != 0) { return brokerId_; } else { return 0; } }
      set {
        // Every assignment, including 0, marks the field present, so an explicit 0 is serialised
        // while an unset value is not.
        _hasBits0 |= 1;
        brokerId_ = value;
      }
    }
    /// <summary>Gets whether the "broker_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasBrokerId {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "broker_id" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearBrokerId() {
      // Only the presence bit is cleared; brokerId_ keeps its old value, and the getter hides it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 5;
    /// <summary>
    /// Region follows the broker_id pattern but uses bit value 2, so the two flags never overlap.
    /// </summary>
    private uint region_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Region {
      get { if ((_hasBits0 & 2) != 0) { return region_; } else { return 0; } }
      set {
        _hasBits0 |= 2;
        region_ = value;
      }
    }
    /// <summary>Gets whether the "region" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasRegion {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "region" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearRegion() {
      // Clears only bit 2, leaving broker_id's presence untouched.
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "queue_group_name" field.</summary>
    public const int QueueGroupNameFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string QueueGroupName {
      // Reads "" when the id or nothing is selected, so an empty name and no name look the same
      // here; QueueGroupCase tells them apart.
      get { return queueGroupCase_ == QueueGroupOneofCase.QueueGroupName ? (string) queueGroup_ : ""; }
      set {
        // A null name is rejected by CheckNotNull with an ArgumentNullException; a valid name
        // replaces any selected id.
        queueGroup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        queueGroupCase_ = QueueGroupOneofCase.QueueGroupName;
      }
    }

    /// <summary>Field number for the "queue_group_id" field.</summary>
    public const int QueueGroupIdFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint QueueGroupId {
      // queueGroup_ is unboxed as a uint only after the case check; in every other case the getter
      // returns 0.
      get { return queueGroupCase_ == QueueGroupOneofCase.QueueGroupId ? (uint) queueGroup_ : 0; }
      set {
        // Stores the id boxed and selects it, replacing any name; an id of 0 still counts as
        // selected because the case is set.
        queueGroup_ = value;
        queueGroupCase_ = QueueGroupOneofCase.QueueGroupId;
      }
    }

    /// <summary>Field number for the "queue_instance" field.</summary>
    public const int QueueInstanceFieldNumber = 4;
    /// <summary>
    /// Has no presence bit, so 0 means absent: it is neither written nor merged.
    /// </summary>
    private uint queueInstance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint QueueInstance {
      get { return queueInstance_; }
      set {
        queueInstance_ = value;
      }
    }

    /// <summary>
    /// Holds the queue-group oneof value, whose type is given by queueGroupCase_.
    /// </summary>
    private object queueGroup_;
    /// <summary>Enum of possible cases for the "queue_group" oneof.</summary>
    public enum QueueGroupOneofCase {
      /// <summary>
      /// The case values equal the field numbers of the name (2) and the id (3).
      /// </summary>
      None = 0,
      QueueGroupName = 2,
      QueueGroupId = 3,
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public QueueGroupOneofCase QueueGroupCase {
      get { return queueGroupCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearQueueGroup() {
      // Resets case and value together, so the name reads "" and the id reads 0.
      queueGroupCase_ = QueueGroupOneofCase.None;
      queueGroup_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Address);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Address other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their getters, so inactive oneof members read as "" and 0; the
      // later case check separates, for example, id 0 being selected from nothing being selected.
      if (BrokerId != other.BrokerId) return false;
      if (Region != other.Region) return false;
      if (QueueGroupName != other.QueueGroupName) return false;
      if (QueueGroupId != other.QueueGroupId) return false;
      if (QueueInstance != other.QueueInstance) return false;
      if (QueueGroupCase != other.QueueGroupCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1 and XORs in each field only when it is present or active, then adds the
      // case number and the unknown fields.
      if (HasBrokerId) hash ^= BrokerId.GetHashCode();
      if (HasRegion) hash ^= Region.GetHashCode();
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupName) hash ^= QueueGroupName.GetHashCode();
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupId) hash ^= QueueGroupId.GetHashCode();
      if (QueueInstance != 0) hash ^= QueueInstance.GetHashCode();
      hash ^= (int) queueGroupCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 8 is field 1 as a varint: (1 << 3) | 0 = 8; 18 is field 2, a length-delimited string,
      // and 24, 32 and 40 are the varint fields 3, 4 and 5.
      if (HasBrokerId) {
        output.WriteRawTag(8);
        output.WriteUInt32(BrokerId);
      }
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupName) {
        output.WriteRawTag(18);
        output.WriteString(QueueGroupName);
      }
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupId) {
        output.WriteRawTag(24);
        output.WriteUInt32(QueueGroupId);
      }
      // QueueInstance is written only when it is nonzero, because 0 is its absent value.
      if (QueueInstance != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(QueueInstance);
      }
      // Region is field 5, so it is written after queue_instance to keep field-number order.
      if (HasRegion) {
        output.WriteRawTag(40);
        output.WriteUInt32(Region);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each present field is one tag byte plus its varint length, which is 1 to 5 bytes for a
      // uint; for example, BrokerId 300 needs a 2-byte varint, making 3 bytes in total.
      int size = 0;
      if (HasBrokerId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BrokerId);
      }
      if (HasRegion) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Region);
      }
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QueueGroupName);
      }
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueueGroupId);
      }
      if (QueueInstance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueueInstance);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Address other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Presence-bit fields are copied only when set on other, so an explicit 0 overwrites ours
      // while an unset field does not; QueueInstance 0 never overwrites, because 0 means absent.
      if (other.HasBrokerId) {
        BrokerId = other.BrokerId;
      }
      if (other.HasRegion) {
        Region = other.Region;
      }
      if (other.QueueInstance != 0) {
        QueueInstance = other.QueueInstance;
      }
      // Other's selection replaces ours, whether it is a name or an id; if other selects nothing,
      // our selection stays.
      switch (other.QueueGroupCase) {
        case QueueGroupOneofCase.QueueGroupName:
          QueueGroupName = other.QueueGroupName;
          break;
        case QueueGroupOneofCase.QueueGroupId:
          QueueGroupId = other.QueueGroupId;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of this message's input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed, including known fields with an unexpected wire type, are kept as
            // unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Each scalar assignment overwrites the previous one, so the last occurrence wins. The
            // setters also set presence bits and the oneof case; for example, tag 18 followed by
            // tag 24 leaves the id selected.
            BrokerId = input.ReadUInt32();
            break;
          }
          case 18: {
            QueueGroupName = input.ReadString();
            break;
          }
          case 24: {
            QueueGroupId = input.ReadUInt32();
            break;
          }
          case 32: {
            QueueInstance = input.ReadUInt32();
            break;
          }
          case 40: {
            Region = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

#endregion Messages
}

#endregion Designer generated code
