using System;

namespace EVDEFEN.Configuration
{
    /// <inheritdoc />
    /// <summary>
    /// Represents a connection string configuration.
    /// </summary>
    public class ConnectionStringConfiguration : MultiConfigurationBase, ICloneable
    {
        /// <summary>
        /// ConnectionStrings section group of configuration file
        /// </summary>
        public const string ConnectionStringsGroupName = "ConnectionStrings";

        /// <summary>
        /// Creates configuration description for connection strings.
        /// </summary>
        public ConnectionStringConfiguration() : base("Connection string", ConnectionStringsGroupName)
        {
        }

        /// <summary>
        /// Copies only Name, ConnectionString, ProviderName and Description; everything else comes
        /// from the base constructor.
        /// </summary>
        public ConnectionStringConfiguration(ConnectionStringConfiguration cfg) : base("Connection string",
            ConnectionStringsGroupName)
        {
            Name = cfg.Name;
            ConnectionString = cfg.ConnectionString;
            ProviderName = cfg.ProviderName;
            Description = cfg.Description;
        }

        /// <summary>
        /// Gets or sets connection string.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Gets or sets provider name.
        /// </summary>
        public string ProviderName { get; set; }

        /// <inheritdoc />
        protected override void ApplyXmlImport(string key, string value)
        {
            // Keys are compared case-sensitively. Unknown keys, including Description, are ignored
            // and leave the object unchanged.
            switch (key)
            {
                case "Name":
                    Name = value;
                    break;
                case "ProviderName":
                    ProviderName = value;
                    break;
                case "ConnectionString":
                    ConnectionString = value;
                    break;
            }
        }

        /// <summary>
        /// The copy holds the same string values, but setting a property on one object does not
        /// affect the other.
        /// </summary>
        public object Clone()
        {
            return new ConnectionStringConfiguration(this);
        }
    }
}
