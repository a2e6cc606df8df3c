using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace WelleVo
{
    public sealed class GetEventsResponse : IMessage<GetEventsResponse>, IMessage, IEquatable<GetEventsResponse>,
        IDeepCloneable<GetEventsResponse>, IBufferMessage
    {
        private static readonly MessageParser<GetEventsResponse> _parser =
            new MessageParser<GetEventsResponse>(() => new GetEventsResponse());

        private static readonly FieldCodec<Event> _repeated_events_codec =
            FieldCodec.ForMessage(10u, Event.Parser);

        public const int EventsFieldNumber = 1;
        public const int ErrorFieldNumber = 2;

        private UnknownFieldSet _unknownFields;
        private readonly RepeatedField<Event> events_ = new RepeatedField<Event>();
        private Error error_;

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageParser<GetEventsResponse> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public static MessageDescriptor Descriptor
        {
            get { return WellevoReflection.Descriptor.MessageTypes[5]; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetEventsResponse()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetEventsResponse(GetEventsResponse other) : this()
        {
            events_ = other.events_.Clone();
            error_ = other.error_ != null ? other.error_.Clone() : null;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public GetEventsResponse Clone()
        {
            return new GetEventsResponse(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public RepeatedField<Event> Events
        {
            get { return events_; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public Error Error
        {
            get { return error_; }
            set { error_ = value; }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override bool Equals(object other)
        {
            return Equals(other as GetEventsResponse);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public bool Equals(GetEventsResponse other)
        {
            if (ReferenceEquals(other, null))
                return false;
            if (ReferenceEquals(other, this))
                return true;
            if (!events_.Equals(other.events_))
                return false;
            if (!object.Equals(Error, other.Error))
                return false;
            return object.Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override int GetHashCode()
        {
            int hash = 1;
            hash ^= events_.GetHashCode();
            if (error_ != null)
                hash ^= Error.GetHashCode();
            if (_unknownFields != null)
                hash ^= _unknownFields.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void WriteTo(CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalWriteTo(ref WriteContext output)
        {
            events_.WriteTo(ref output, _repeated_events_codec);
            if (error_ != null)
            {
                output.WriteRawTag(18);
                output.WriteMessage(Error);
            }

            if (_unknownFields != null)
                _unknownFields.WriteTo(ref output);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public int CalculateSize()
        {
            int size = 0;
            size += events_.CalculateSize(_repeated_events_codec);
            if (error_ != null)
                size += 1 + CodedOutputStream.ComputeMessageSize(Error);
            if (_unknownFields != null)
                size += _unknownFields.CalculateSize();
            return size;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(GetEventsResponse other)
        {
            if (other == null)
                return;

            events_.Add(other.events_);
            if (other.error_ != null)
            {
                if (error_ == null)
                    Error = new Error();
                Error.MergeFrom(other.Error);
            }

            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        public void MergeFrom(CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("protoc", null)]
        void IBufferMessage.InternalMergeFrom(ref ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 10:
                        events_.AddEntriesFrom(ref input, _repeated_events_codec);
                        break;
                    case 18:
                        if (error_ == null)
                            Error = new Error();
                        input.ReadMessage(Error);
                        break;
                    default:
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                }
            }
        }
    }
}
