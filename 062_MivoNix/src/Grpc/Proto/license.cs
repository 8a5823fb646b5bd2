/*
 * Defines two protobuf messages for license descriptions. LicenseDescriptionsMsg holds a oneof
 * named Result, which is either a CoreError or a LicenseDescriptionMsgs list.
 * LicenseDescriptionMsg carries one license's type and token plus two optional strings. The outer
 * message's array constructor wraps each LicenseDescriptor with the inner message's
 * single-descriptor constructor and adds the results to Data. Both types write through
 * InternalWriteTo, size through CalculateSize and parse through InternalMergeFrom, keeping
 * unrecognised fields in _unknownFields so they are written back.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using System.Linq;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MivoNix.Grpc.Proto {
  
  /// <summary>
  /// Result wrapper whose setters keep at most one of Error and Data active at a time.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class LicenseDescriptionsMsg : pb::IMessage<LicenseDescriptionsMsg>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<LicenseDescriptionsMsg> _parser = new pb::MessageParser<LicenseDescriptionsMsg>(() => new LicenseDescriptionsMsg());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// On a new instance Data is null, so ??= always creates the list and sets the case to Data. A
    /// null descriptors array makes Select throw ArgumentNullException. An empty array still leaves
    /// Data set with zero licenses, which serializes as tag 18 plus a zero length, 2 bytes.
    /// </summary>
    public LicenseDescriptionsMsg(MivoNix.Common.LicenseDescriptor[] descriptors)
    {
      this.Data ??=new LicenseDescriptionMsgs();
      this.Data.Licenses.AddRange(descriptors.Select(x => new LicenseDescriptionMsg(x)));
    }

    public static pb::MessageParser<LicenseDescriptionsMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this type in the LicenseReflection file descriptor's message list and must
      // match that order.
      get { return global::MivoNix.Grpc.Proto.LicenseReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LicenseDescriptionsMsg() {
    }

    public LicenseDescriptionsMsg(LicenseDescriptionsMsg other) : this() {
      // Only the active branch is copied, through a deep Clone so no sub-message is shared; a None
      // case copies nothing.
      switch (other.ResultCase) {
        case ResultOneofCase.Error:
          Error = other.Error.Clone();
          break;
        case ResultOneofCase.Data:
          Data = other.Data.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LicenseDescriptionsMsg Clone() {
      return new LicenseDescriptionsMsg(this);
    }

    /// <summary>Field number for the "Error" field.</summary>
    public const int ErrorFieldNumber = 1;

    /// <summary>Field number for the "Data" field.</summary>
    public const int DataFieldNumber = 2;

    /// <summary>
    /// Holds whichever branch is active, a CoreError or a LicenseDescriptionMsgs; resultCase_ says
    /// which, and the typed getters cast only when it matches.
    /// </summary>
    private object result_;
    /// <summary>Enum of possible cases for the "Result" oneof.</summary>
    public enum ResultOneofCase {
      None = 0,
      Error = 1,
      Data = 2,
    }
    private ResultOneofCase resultCase_ = ResultOneofCase.None;
  
    public ResultOneofCase ResultCase {
      get { return resultCase_; }
    }

    public void ClearResult() {
      resultCase_ = ResultOneofCase.None;
      result_ = null;
    }
  
    public MivoNix.Common.CoreError Error {
      // Returns null unless the case is Error, so reading Error after Data was set yields null
      // rather than an invalid cast.
      get { return resultCase_ == ResultOneofCase.Error ? (MivoNix.Common.CoreError) result_ : null; }
      // Assigning a value replaces whichever branch was active; assigning null resets the case to
      // None even when Data was the active branch.
      set {
        result_ = value;
        resultCase_ = value == null ? ResultOneofCase.None : ResultOneofCase.Error;
      }
    }
  
    public LicenseDescriptionMsgs Data {
      get { return resultCase_ == ResultOneofCase.Data ? (LicenseDescriptionMsgs) result_ : null; }
      set {
        result_ = value;
        resultCase_ = value == null ? ResultOneofCase.None : ResultOneofCase.Data;
      }
    }
    
    public override bool Equals(object other) {
      return Equals(other as LicenseDescriptionsMsg);
    }
    
    public bool Equals(LicenseDescriptionsMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Error, other.Error)) return false;
      if (!object.Equals(Data, other.Data)) return false;
      if (ResultCase != other.ResultCase) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (resultCase_ == ResultOneofCase.Error) hash ^= Error.GetHashCode();
      if (resultCase_ == ResultOneofCase.Data) hash ^= Data.GetHashCode();
      // Mixing in the case number (0, 1 or 2) ties the hash to which branch is active, as Equals
      // does.
      hash ^= (int) resultCase_;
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
      if (resultCase_ == ResultOneofCase.Error) {
        // Tag 10 is field 1, length-delimited; at most one of the two branches is written because
        // only one case can be active.
        output.WriteRawTag(10);
        output.WriteMessage(Error);
      }
      if (resultCase_ == ResultOneofCase.Data) {
        output.WriteRawTag(18);
        output.WriteMessage(Data);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
  
    public int CalculateSize() {
      int size = 0;
      if (resultCase_ == ResultOneofCase.Error) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Error);
      }
      if (resultCase_ == ResultOneofCase.Data) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    
    public void MergeFrom(LicenseDescriptionsMsg other) {
      if (other == null) {
        return;
      }
      // If other holds Error while this holds Data, Error reads null here, so a new CoreError is
      // created and assigning it drops Data. A matching branch is merged field by field instead.
      switch (other.ResultCase) {
        case ResultOneofCase.Error:
          if (Error == null) {
            Error = new global::MivoNix.Common.CoreError();
          }
          Error.MergeFrom(other.Error);
          break;
        case ResultOneofCase.Data:
          if (Data == null) {
            Data = new global::MivoNix.Grpc.Proto.LicenseDescriptionMsgs();
          }
          Data.MergeFrom(other.Data);
          break;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh CoreError is first filled from the current Error, but only when that branch
            // is active. The wire data is read on top and assigned back, so repeated field-1
            // entries merge while an earlier Data branch is replaced.
            global::MivoNix.Common.CoreError subBuilder = new global::MivoNix.Common.CoreError();
            if (resultCase_ == ResultOneofCase.Error) {
              subBuilder.MergeFrom(Error);
            }
            input.ReadMessage(subBuilder);
            Error = subBuilder;
            break;
          }
          case 18: {
            // Same pattern for field 2: an active Data list is merged into and then extended by
            // the wire data, while an active Error is replaced.
            global::MivoNix.Grpc.Proto.LicenseDescriptionMsgs subBuilder = new global::MivoNix.Grpc.Proto.LicenseDescriptionMsgs();
            if (resultCase_ == ResultOneofCase.Data) {
              subBuilder.MergeFrom(Data);
            }
            input.ReadMessage(subBuilder);
            Data = subBuilder;
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// One license entry, built from a LicenseDescriptor or parsed from the wire; the outer message's
  /// constructor adds these to Data.Licenses.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class LicenseDescriptionMsg : pb::IMessage<LicenseDescriptionMsg>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<LicenseDescriptionMsg> _parser = new pb::MessageParser<LicenseDescriptionMsg>(() => new LicenseDescriptionMsg());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The numeric license type is cast straight into LICENSE_TYPE. Token goes through the checked
    /// setter, so a null token throws ArgumentNullException, while Data and InterLicenseLock may be
    /// null, which means absent.
    /// </summary>
    public LicenseDescriptionMsg(MivoNix.Common.LicenseDescriptor descriptor)
    {
      LicenseType = (LICENSE_TYPE)descriptor.LicenseType;
      LicenseToken = descriptor.Token;
      LicenseData = descriptor.Data;
      LicenseLock = descriptor.InterLicenseLock;
    }

    public static pb::MessageParser<LicenseDescriptionMsg> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::MivoNix.Grpc.Proto.LicenseReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LicenseDescriptionMsg() {
    }

    public LicenseDescriptionMsg(LicenseDescriptionMsg other) : this() {
      // Strings are immutable, so plain assignment copies them; the LicenseData and LicenseLock
      // setters accept null, so absent values stay absent.
      licenseType_ = other.licenseType_;
      licenseToken_ = other.licenseToken_;
      LicenseData = other.LicenseData;
      LicenseLock = other.LicenseLock;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LicenseDescriptionMsg Clone() {
      return new LicenseDescriptionMsg(this);
    }

    /// <summary>Field number for the "LicenseType" field.</summary>
    public const int LicenseTypeFieldNumber = 1;
    /// <summary>
    /// None is the default; a message whose type is None does not write, hash or merge this field.
    /// </summary>
    private LICENSE_TYPE licenseType_ = LICENSE_TYPE.None;
    public LICENSE_TYPE LicenseType {
      get { return licenseType_; }
      set {
        licenseType_ = value;
      }
    }

    /// <summary>Field number for the "LicenseToken" field.</summary>
    public const int LicenseTokenFieldNumber = 2;
    private string licenseToken_ = "";
    public string LicenseToken {
      get { return licenseToken_; }
      set {
        licenseToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LicenseData" field.</summary>
    public const int LicenseDataFieldNumber = 3;
    /// <summary>
    /// Wrapper codec for field 3, tag (3 &lt;&lt; 3) | 2 = 26. The value travels as a nested
    /// wrapper message, so null (absent) stays distinct from an empty string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_licenseData_codec = pb::FieldCodec.ForClassWrapper<string>(26);
    /// <summary>
    /// Null means not present; an empty string here is a real value, unlike licenseToken_.
    /// </summary>
    private string licenseData_;
    public string LicenseData {
      get { return licenseData_; }
      set {
        licenseData_ = value;
      }
    }

    /// <summary>Field number for the "LicenseLock" field.</summary>
    public const int LicenseLockFieldNumber = 4;
    /// <summary>
    /// Same wrapper encoding for field 4, tag (4 &lt;&lt; 3) | 2 = 34.
    /// </summary>
    private static readonly pb::FieldCodec<string> _single_licenseLock_codec = pb::FieldCodec.ForClassWrapper<string>(34);
    private string licenseLock_;
    public string LicenseLock {
      get { return licenseLock_; }
      set {
        licenseLock_ = value;
      }
    }
    
    public override bool Equals(object other) {
      return Equals(other as LicenseDescriptionMsg);
    }
    
    public bool Equals(LicenseDescriptionMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LicenseType != other.LicenseType) return false;
      if (LicenseToken != other.LicenseToken) return false;
      // String != compares by value and treats two nulls as equal, so two messages that both lack
      // LicenseData match on this field.
      if (LicenseData != other.LicenseData) return false;
      if (LicenseLock != other.LicenseLock) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (LicenseType != global::MivoNix.Grpc.Proto.LICENSE_TYPE.None) hash ^= LicenseType.GetHashCode();
      if (LicenseToken.Length != 0) hash ^= LicenseToken.GetHashCode();
      if (licenseData_ != null) hash ^= LicenseData.GetHashCode();
      if (licenseLock_ != null) hash ^= LicenseLock.GetHashCode();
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
      if (LicenseType != global::MivoNix.Grpc.Proto.LICENSE_TYPE.None) {
        // Tag 8 is field 1 with wire type 0 (varint), the encoding used for enums.
        output.WriteRawTag(8);
        output.WriteEnum((int) LicenseType);
      }
      if (LicenseToken.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LicenseToken);
      }
      if (licenseData_ != null) {
        // Writes tag 26 and the wrapper message. Only null is skipped, so an empty string is still
        // written.
        _single_licenseData_codec.WriteTagAndValue(ref output, LicenseData);
      }
      if (licenseLock_ != null) {
        _single_licenseLock_codec.WriteTagAndValue(ref output, LicenseLock);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
  
    public int CalculateSize() {
      int size = 0;
      if (LicenseType != global::MivoNix.Grpc.Proto.LICENSE_TYPE.None) {
        // Each plain field costs one tag byte plus its value; the wrapper codecs count their own
        // tag and nested length.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LicenseType);
      }
      if (LicenseToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LicenseToken);
      }
      if (licenseData_ != null) {
        size += _single_licenseData_codec.CalculateSizeWithTag(LicenseData);
      }
      if (licenseLock_ != null) {
        size += _single_licenseLock_codec.CalculateSizeWithTag(LicenseLock);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    
    public void MergeFrom(LicenseDescriptionMsg other) {
      if (other == null) {
        return;
      }
      if (other.LicenseType != global::MivoNix.Grpc.Proto.LICENSE_TYPE.None) {
        LicenseType = other.LicenseType;
      }
      if (other.LicenseToken.Length != 0) {
        LicenseToken = other.LicenseToken;
      }
      if (other.licenseData_ != null) {
        // Other's value wins unless it is empty and this message already holds a value. For
        // example, if this holds "x" and other holds "", "x" stays, but if this holds null it
        // becomes "".
        if (licenseData_ == null || other.LicenseData != "") {
          LicenseData = other.LicenseData;
        }
      }
      if (other.licenseLock_ != null) {
        if (licenseLock_ == null || other.LicenseLock != "") {
          LicenseLock = other.LicenseLock;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
          // Abort on any end group tag.
          return;
        }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The enum is read as a raw number and cast, so a number outside LICENSE_TYPE's
            // declared members is kept as that number.
            LicenseType = (global::MivoNix.Grpc.Proto.LICENSE_TYPE) input.ReadEnum();
            break;
          }
          case 18: {
            LicenseToken = input.ReadString();
            break;
          }
          case 26: {
            string value = _single_licenseData_codec.Read(ref input);
            // Same rule as MergeFrom(LicenseDescriptionMsg): an empty string from the wire only
            // fills a field that is still null.
            if (licenseData_ == null || value != "") {
              LicenseData = value;
            }
            break;
          }
          case 34: {
            string value = _single_licenseLock_codec.Read(ref input);
            if (licenseLock_ == null || value != "") {
              LicenseLock = value;
            }
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
