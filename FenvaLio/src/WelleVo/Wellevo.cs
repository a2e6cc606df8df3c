/*
 * Defines three Protocol Buffers message types: a request for events, an empty request for the
 * current offset, and a response carrying that offset. Each class keeps its field values in
 * private members and writes them in InternalWriteTo as a tag followed by the value. CalculateSize
 * adds bytes under exactly the same conditions as the write, so the two must change together.
 * Parsing runs through InternalMergeFrom, which dispatches on each tag read and keeps any tag it
 * does not recognise in _unknownFields so that the tag is written back out unchanged. Some fields
 * record presence in a bit mask, while others count as absent whenever they hold zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace WelleVo {
  #region Messages
  /// <summary>
  /// Request with a queue group chosen by name or by id, an instance, a start offset, wait and
  /// message-count limits, an optional filter and a region; fields that record presence can carry
  /// an explicit zero.
  /// </summary>
  public sealed class GetEventsRequest : pb::IMessage<GetEventsRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<GetEventsRequest> _parser = new pb::MessageParser<GetEventsRequest>(() => new GetEventsRequest());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: 1 marks queue_instance, 2 marks min_wait_ms and 4 marks region; a set bit
    /// means the field is present even when its value is 0.
    /// </summary>
    private int _hasBits0;

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 10;
    /// <summary>
    /// Read only through Region, which returns 0 unless bit 4 of _hasBits0 is set.
    /// </summary>
    private uint region_;

    /// <summary>Field number for the "queue_group_name" field.</summary>
    public const int QueueGroupNameFieldNumber = 1;

    /// <summary>Field number for the "queue_group_id" field.</summary>
    public const int QueueGroupIdFieldNumber = 2;

    /// <summary>Field number for the "queue_instance" field.</summary>
    public const int QueueInstanceFieldNumber = 3;
    private uint queueInstance_;

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 4;
    /// <summary>
    /// No presence bit; a value of 0 means absent and is never written.
    /// </summary>
    private ulong offset_;

    /// <summary>Field number for the "min_wait_ms" field.</summary>
    public const int MinWaitMsFieldNumber = 5;
    private uint minWaitMs_;

    /// <summary>Field number for the "max_wait_ms" field.</summary>
    public const int MaxWaitMsFieldNumber = 6;
    private uint maxWaitMs_;

    /// <summary>Field number for the "min_messages" field.</summary>
    public const int MinMessagesFieldNumber = 7;
    private uint minMessages_;

    /// <summary>Field number for the "max_messages" field.</summary>
    public const int MaxMessagesFieldNumber = 8;
    private uint maxMessages_;

    /// <summary>Field number for the "filter" field.</summary>
    public const int FilterFieldNumber = 9;
    /// <summary>
    /// Null means the filter is absent; it is neither written nor counted in the size or hash.
    /// </summary>
    private global::WelleVo.EventFilter filter_;

    /// <summary>
    /// Holds a string when queueGroupCase_ is QueueGroupName and a boxed uint when it is
    /// QueueGroupId; the case value decides how the getters cast it.
    /// </summary>
    private object queueGroup_;
    /// <summary>Enum of possible cases for the "queue_group" oneof.</summary>
    public enum QueueGroupOneofCase {
      None = 0,
      QueueGroupName = 1,
      QueueGroupId = 2,
    }
    private QueueGroupOneofCase queueGroupCase_ = QueueGroupOneofCase.None;
    public QueueGroupOneofCase QueueGroupCase {
      get { return queueGroupCase_; }
    }
    /// <summary>
    /// Resets both the case and the stored value, so both getters fall back to "" and 0.
    /// </summary>
    public void ClearQueueGroup() {
      queueGroupCase_ = QueueGroupOneofCase.None;
      queueGroup_ = null;
    }

    /// <summary>
    /// Parser to use for deserialization
    /// </summary>
    public static pb::MessageParser<GetEventsRequest> Parser { get { return _parser; } }

    /// <summary>
    /// Descriptor for this message.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message list of the file descriptor; it must match this message's position
      // there, or reflection and JSON formatting would describe the wrong type.
      get { return global::WelleVo.WellevoReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetEventsRequest() {
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public GetEventsRequest(GetEventsRequest other) : this() {
      // Copying the mask keeps presence, so a field explicitly set to 0 stays present in the
      // clone.
      _hasBits0 = other._hasBits0;
      region_ = other.region_;
      queueInstance_ = other.queueInstance_;
      offset_ = other.offset_;
      minWaitMs_ = other.minWaitMs_;
      maxWaitMs_ = other.maxWaitMs_;
      minMessages_ = other.minMessages_;
      maxMessages_ = other.maxMessages_;
      // The filter is cloned rather than shared, so later edits to the copy's filter leave the
      // original alone.
      filter_ = other.filter_ != null ? other.filter_.Clone() : null;
      // Goes through the setters so the copy's case is set as well; a source with case None leaves
      // the copy cleared.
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

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public GetEventsRequest Clone() {
      return new GetEventsRequest(this);
    }

    public uint Region {
      // Returns 0 when bit 4 is clear, even if region_ still holds a value from before
      // ClearRegion.
      get { if ((_hasBits0 & 4) != 0) { return region_; } else { return 0; } }
      set {
        _hasBits0 |= 4;
        region_ = value;
      }
    }
    /// <summary>Gets whether the "region" field is set</summary>
    public bool HasRegion {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "region" field</summary>
    public void ClearRegion() {
      // Only the bit is cleared and region_ keeps its old value, but the getter, Equals, the size
      // and the write all treat it as absent.
      _hasBits0 &= ~4;
    }

    public string QueueGroupName {
      // Returns "" whenever the oneof holds an id or nothing, never null.
      get { return queueGroupCase_ == QueueGroupOneofCase.QueueGroupName ? (string) queueGroup_ : ""; }
      set {
        // A null value throws; setting a name replaces any id the oneof held.
        queueGroup_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        queueGroupCase_ = QueueGroupOneofCase.QueueGroupName;
      }
    }

    public uint QueueGroupId {
      // Unboxes the stored uint; returns 0 when the oneof holds a name or nothing.
      get { return queueGroupCase_ == QueueGroupOneofCase.QueueGroupId ? (uint) queueGroup_ : 0; }
      set {
        // Boxing the value and switching the case drops any name previously held.
        queueGroup_ = value;
        queueGroupCase_ = QueueGroupOneofCase.QueueGroupId;
      }
    }

    public uint QueueInstance {
      get { if ((_hasBits0 & 1) != 0) { return queueInstance_; } else { return 0; } }
      set {
        _hasBits0 |= 1;
        queueInstance_ = value;
      }
    }
    /// <summary>Gets whether the "queue_instance" field is set</summary>
    public bool HasQueueInstance {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "queue_instance" field</summary>
    public void ClearQueueInstance() {
      _hasBits0 &= ~1;
    }

    public ulong Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    public uint MinWaitMs {
      get { if ((_hasBits0 & 2) != 0) { return minWaitMs_; } else { return 0; } }
      set {
        _hasBits0 |= 2;
        minWaitMs_ = value;
      }
    }
    /// <summary>Gets whether the "min_wait_ms" field is set</summary>
    public bool HasMinWaitMs {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "min_wait_ms" field</summary>
    public void ClearMinWaitMs() {
      _hasBits0 &= ~2;
    }

    public uint MaxWaitMs {
      get { return maxWaitMs_; }
      set {
        maxWaitMs_ = value;
      }
    }

    public uint MinMessages {
      get { return minMessages_; }
      set {
        minMessages_ = value;
      }
    }

    public uint MaxMessages {
      get { return maxMessages_; }
      set {
        maxMessages_ = value;
      }
    }

    public global::WelleVo.EventFilter Filter {
      get { return filter_; }
      set {
        filter_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetEventsRequest);
    }

    public bool Equals(GetEventsRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an unset presence field and one set to 0 compare equal.
      if (Region != other.Region) return false;
      if (QueueGroupName != other.QueueGroupName) return false;
      if (QueueGroupId != other.QueueGroupId) return false;
      if (QueueInstance != other.QueueInstance) return false;
      if (Offset != other.Offset) return false;
      if (MinWaitMs != other.MinWaitMs) return false;
      if (MaxWaitMs != other.MaxWaitMs) return false;
      if (MinMessages != other.MinMessages) return false;
      if (MaxMessages != other.MaxMessages) return false;
      if (!object.Equals(Filter, other.Filter)) return false;
      // Needed because the getters cannot tell an empty name from an unset oneof, or an id of 0
      // from an unset oneof; for example, name "" and case None give the same getter values.
      if (QueueGroupCase != other.QueueGroupCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that would be written, so the same fields
      // decide the hash as decide serialization.
      int hash = 1;
      if (HasRegion) hash ^= Region.GetHashCode();
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupName) hash ^= QueueGroupName.GetHashCode();
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupId) hash ^= QueueGroupId.GetHashCode();
      if (HasQueueInstance) hash ^= QueueInstance.GetHashCode();
      if (Offset != 0UL) hash ^= Offset.GetHashCode();
      if (HasMinWaitMs) hash ^= MinWaitMs.GetHashCode();
      if (MaxWaitMs != 0) hash ^= MaxWaitMs.GetHashCode();
      if (MinMessages != 0) hash ^= MinMessages.GetHashCode();
      if (MaxMessages != 0) hash ^= MaxMessages.GetHashCode();
      if (filter_ != null) hash ^= Filter.GetHashCode();
      // XORing in the case number separates the two oneof cases even when the value hashes to 0,
      // such as an id of 0.
      hash ^= (int) queueGroupCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in field-number order, so region (field 10) comes last. Each tag is
      // field number << 3 | wire type; here 10 = 1 << 3 | 2, a length-prefixed string.
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupName) {
        output.WriteRawTag(10);
        output.WriteString(QueueGroupName);
      }
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupId) {
        // 16 = 2 << 3 | 0, a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(QueueGroupId);
      }
      if (HasQueueInstance) {
        output.WriteRawTag(24);
        output.WriteUInt32(QueueInstance);
      }
      if (Offset != 0UL) {
        // 33 = 4 << 3 | 1, which is eight little-endian bytes rather than a varint.
        output.WriteRawTag(33);
        output.WriteFixed64(Offset);
      }
      if (HasMinWaitMs) {
        output.WriteRawTag(40);
        output.WriteUInt32(MinWaitMs);
      }
      if (MaxWaitMs != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(MaxWaitMs);
      }
      if (MinMessages != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(MinMessages);
      }
      if (MaxMessages != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(MaxMessages);
      }
      if (filter_ != null) {
        // 74 = 9 << 3 | 2; WriteMessage puts the filter's length before its bytes.
        output.WriteRawTag(74);
        output.WriteMessage(Filter);
      }
      if (HasRegion) {
        // 80 = 10 << 3 | 0, a varint.
        output.WriteRawTag(80);
        output.WriteUInt32(Region);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Every tag here takes one byte, since each tag value is below 128. For example, a region of
    /// 300 adds 1 + 2 = 3 bytes and a nonzero offset adds 1 + 8 = 9.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (HasRegion) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Region);
      }
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupName) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QueueGroupName);
      }
      if (queueGroupCase_ == QueueGroupOneofCase.QueueGroupId) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueueGroupId);
      }
      if (HasQueueInstance) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueueInstance);
      }
      if (Offset != 0UL) {
        size += 1 + 8;
      }
      if (HasMinWaitMs) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinWaitMs);
      }
      if (MaxWaitMs != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxWaitMs);
      }
      if (MinMessages != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MinMessages);
      }
      if (MaxMessages != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MaxMessages);
      }
      if (filter_ != null) {
        // ComputeMessageSize counts the length prefix as well as the filter's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Filter);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Presence fields are copied when they are set in other, even as 0; plain fields are copied
    /// only when nonzero, so a 0 in other never overwrites a value here.
    /// </summary>
    public void MergeFrom(GetEventsRequest other) {
      if (other == null) {
        return;
      }
      if (other.HasRegion) {
        Region = other.Region;
      }
      if (other.HasQueueInstance) {
        QueueInstance = other.QueueInstance;
      }
      if (other.Offset != 0UL) {
        Offset = other.Offset;
      }
      if (other.HasMinWaitMs) {
        MinWaitMs = other.MinWaitMs;
      }
      if (other.MaxWaitMs != 0) {
        MaxWaitMs = other.MaxWaitMs;
      }
      if (other.MinMessages != 0) {
        MinMessages = other.MinMessages;
      }
      if (other.MaxMessages != 0) {
        MaxMessages = other.MaxMessages;
      }
      if (other.filter_ != null) {
        // A fresh filter is created first so other's filter is merged field by field instead of
        // being assigned by reference.
        if (filter_ == null) {
          Filter = new global::WelleVo.EventFilter();
        }
        Filter.MergeFrom(other.Filter);
      }
      // Other's oneof case overrides this one, while case None in other leaves this message's
      // queue group as it was.
      switch (other.QueueGroupCase) {
        case QueueGroupOneofCase.QueueGroupName:
          QueueGroupName = other.QueueGroupName;
          break;
        case QueueGroupOneofCase.QueueGroupId:
          QueueGroupId = other.QueueGroupId;
          break;
      }

      // Other's unknown fields are added to this message's set, not swapped in.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Also catches a known field number arriving with another wire type; for example,
            // offset sent as a varint (tag 32) is kept as an unknown field and written back out as
            // it came.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the queue group occurs several times, the last occurrence wins, including a
            // switch from id to name.
            QueueGroupName = input.ReadString();
            break;
          }
          case 16: {
            QueueGroupId = input.ReadUInt32();
            break;
          }
          case 24: {
            QueueInstance = input.ReadUInt32();
            break;
          }
          case 33: {
            Offset = input.ReadFixed64();
            break;
          }
          case 40: {
            MinWaitMs = input.ReadUInt32();
            break;
          }
          case 48: {
            MaxWaitMs = input.ReadUInt32();
            break;
          }
          case 56: {
            MinMessages = input.ReadUInt32();
            break;
          }
          case 64: {
            MaxMessages = input.ReadUInt32();
            break;
          }
          case 74: {
            // An existing filter is merged into rather than replaced, so repeated filter entries
            // combine.
            if (filter_ == null) {
              Filter = new global::WelleVo.EventFilter();
            }
            input.ReadMessage(Filter);
            break;
          }
          case 80: {
            Region = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with no declared fields; only unknown fields are stored, compared, hashed and written.
  /// </summary>
  public sealed class GetCurrentOffsetRequest : pb::IMessage<GetCurrentOffsetRequest>, pb::IBufferMessage {
    private static readonly pb::MessageParser<GetCurrentOffsetRequest> _parser = new pb::MessageParser<GetCurrentOffsetRequest>(() => new GetCurrentOffsetRequest());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Parser to use for deserialization
    /// </summary>
    public static pb::MessageParser<GetCurrentOffsetRequest> Parser { get { return _parser; } }

    /// <summary>
    /// Descriptor for this message.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      // Position 3 in the file descriptor's message list.
      get { return global::WelleVo.WellevoReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetCurrentOffsetRequest() {
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public GetCurrentOffsetRequest(GetCurrentOffsetRequest other) : this() {
      // Cloning copies only the unknown-field set, as there is nothing else to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public GetCurrentOffsetRequest Clone() {
      return new GetCurrentOffsetRequest(this);
    }

    public override bool Equals(object other) {
      return Equals(other as GetCurrentOffsetRequest);
    }

    public bool Equals(GetCurrentOffsetRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances without unknown fields compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// With no unknown fields, the message serializes to zero bytes.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GetCurrentOffsetRequest other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag goes to the unknown-field set, since no field number is handled.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
        }
      }
    }

  }

  /// <summary>
  /// Response carrying one fixed-width 64-bit offset; 0 means absent.
  /// </summary>
  public sealed class GetCurrentOffsetResponse : pb::IMessage<GetCurrentOffsetResponse>, pb::IBufferMessage {
    private static readonly pb::MessageParser<GetCurrentOffsetResponse> _parser = new pb::MessageParser<GetCurrentOffsetResponse>(() => new GetCurrentOffsetResponse());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 1;
    private ulong offset_;

    /// <summary>
    /// Parser to use for deserialization
    /// </summary>
    public static pb::MessageParser<GetCurrentOffsetResponse> Parser { get { return _parser; } }

    /// <summary>
    /// Descriptor for this message.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      // Position 4 in the file descriptor's message list.
      get { return global::WelleVo.WellevoReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public GetCurrentOffsetResponse() {
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public GetCurrentOffsetResponse(GetCurrentOffsetResponse other) : this() {
      offset_ = other.offset_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Creates a deep clone of this object.
    /// </summary>
    public GetCurrentOffsetResponse Clone() {
      return new GetCurrentOffsetResponse(this);
    }

    public ulong Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as GetCurrentOffsetResponse);
    }

    public bool Equals(GetCurrentOffsetResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Offset != other.Offset) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Offset is hashed only when nonzero, matching when it is written.
      if (Offset != 0UL) hash ^= Offset.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Offset != 0UL) {
        // 9 = 1 << 3 | 1, followed by eight bytes.
        output.WriteRawTag(9);
        output.WriteFixed64(Offset);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Offset != 0UL) {
        // One tag byte plus eight value bytes, whatever the offset's value.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(GetCurrentOffsetResponse other) {
      if (other == null) {
        return;
      }
      // An offset of 0 in other is treated as absent and leaves this offset unchanged.
      if (other.Offset != 0UL) {
        Offset = other.Offset;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Repeated offsets overwrite one another, so the last one read wins.
          case 9: {
            Offset = input.ReadFixed64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
