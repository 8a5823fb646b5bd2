namespace EVDEFEN.Guard.Core.Data;

/// <summary>
///   Interface representing a person's channel information.
/// </summary>
public interface IPersonChannel
{
  /// <summary>
  ///   Gets the unique identifier for the person channel.
  /// </summary>
  /// <value>
  ///   A string representing the unique ID of the person channel.
  /// </value>
  string         Id                  { get; }

  /// <summary>
  ///   Gets the unique identifier for the person.
  /// </summary>
  /// <value>
  ///   A string representing the unique ID of the person.
  /// </value>
  string         PersonId            { get; }

  /// <summary>
  ///   Gets the name of the channel.
  /// </summary>
  /// <value>
  ///   A string representing the name of the channel.
  /// </value>
  string         Name                { get; }

  /// <summary>
  ///   Gets the ID of the channel type.
  /// </summary>
  /// <value>
  ///   A long representing the ID of the channel type.
  /// </value>
  long           ChannelTypeId       { get; }

  /// <summary>
  ///   Gets the configuration data for the channel.
  /// </summary>
  /// <value>
  ///   A string representing the channel configuration data.
  /// </value>
  string         ChannelConfigData   { get; }

  /// <summary>
  ///   Gets a value indicating whether the channel is enabled.
  /// </summary>
  /// <value>
  ///   A boolean value representing whether the channel is enabled.
  /// </value>
  bool           Enabled             { get; }

}
