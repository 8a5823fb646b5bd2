/*
 * Carries an owner token and a deadline as a protobuf message, and the two-argument constructor
 * converts a DateTimeOffset into a Timestamp. Serialization runs from WriteTo into
 * InternalWriteTo, and CalculateSize predicts its byte count. Parsing runs from
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Both paths skip a field that holds its
 * default, meaning an empty token or a null deadline. Fields the parser does not recognise are
 * kept in _unknownFields and written back after the known ones, so a round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MivoNix.Grpc.Proto {

  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class OfflineRequest : pb::IMessage<OfflineRequest>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty instance through the parameterless constructor,
    /// which InternalMergeFrom then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<OfflineRequest> _parser = new pb::MessageParser<OfflineRequest>(() => new OfflineRequest());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Token goes through the Token setter, so a null ownerToken throws ArgumentNullException.
    /// FromDateTimeOffset stores the instant in UTC, so a local time at +02:00 and the same instant
    /// given in UTC produce equal Timestamps.
    /// </summary>
    public OfflineRequest(string ownerToken, DateTimeOffset offlineDeadline)
    {
      Token = ownerToken;
      OfflineDeadline = pb::WellKnownTypes.Timestamp.FromDateTimeOffset(offlineDeadline);
    }

    public static pb::MessageParser<OfflineRequest> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 4 selects this message's entry in the OwnerReflection file descriptor's message list
      // and must match the order declared there.
      get { return global::MivoNix.Grpc.Proto.OwnerReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public OfflineRequest() {
    }

    public OfflineRequest(OfflineRequest other) : this() {
      token_ = other.token_;
      // The deadline is cloned so the copy and the original never share one mutable Timestamp;
      // strings are immutable and need no copy.
      offlineDeadline_ = other.offlineDeadline_ != null ? other.offlineDeadline_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public OfflineRequest Clone() {
      return new OfflineRequest(this);
    }
  
    /// <summary>Field number for the "Token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null; the empty string is the default that serialization, hashing
    /// and merging all treat as absent.
    /// </summary>
    private string token_ = "";
    /// <summary>
    /// client offline token (equivalent to OwnerToken)
    /// </summary>
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OfflineDeadline" field.</summary>
    public const int OfflineDeadlineFieldNumber = 2;
    /// <summary>
    /// Null means no deadline was set, and every use below checks for null before touching it.
    /// </summary>
    private pb::WellKnownTypes.Timestamp offlineDeadline_;
    /// <summary>
    /// deadline for token usage
    /// </summary>
    public pb::WellKnownTypes.Timestamp OfflineDeadline {
      get { return offlineDeadline_; }
      set {
        offlineDeadline_ = value;
      }
    }
    
    public override bool Equals(object other) {
      return Equals(other as OfflineRequest);
    }
    
    public bool Equals(OfflineRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Token != other.Token) return false;
      if (!object.Equals(OfflineDeadline, other.OfflineDeadline)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields stay out of the hash, in line with Equals, where two empty tokens
      // compare equal.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (offlineDeadline_ != null) hash ^= OfflineDeadline.GetHashCode();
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
      if (Token.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (offlineDeadline_ != null) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2; the Timestamp is written with a
        // length prefix.
        output.WriteRawTag(18);
        output.WriteMessage(OfflineDeadline);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
  
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // The tag costs one byte because field numbers below 16 fit in one varint byte; this must
        // agree with what InternalWriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (offlineDeadline_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OfflineDeadline);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    
    public void MergeFrom(OfflineRequest other) {
      if (other == null) {
        return;
      }
      // An empty token in other counts as unset and leaves a token already here untouched.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.offlineDeadline_ != null) {
        // The Timestamp is merged field by field into the existing one rather than replaced, and
        // it is created first if absent.
        if (offlineDeadline_ == null) {
          OfflineDeadline = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        OfflineDeadline.MergeFrom(other.OfflineDeadline);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks an end group; reaching one ends this message's parse.
      if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
      switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so they survive to the next
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Token = input.ReadString();
            break;
          }
          case 18: {
            // A repeated field 2 in one input merges into the deadline already read rather than
            // replacing it.
            if (offlineDeadline_ == null) {
              OfflineDeadline = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(OfflineDeadline);
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
