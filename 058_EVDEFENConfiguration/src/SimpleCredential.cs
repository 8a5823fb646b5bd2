namespace EVDEFEN.Configuration
{
    /// <summary>
    /// One login of a backend, optionally bound to an office (Pcc) and an organization. A value
    /// type: a lookup that finds no credential gives one whose fields are all null.
    /// </summary>
    public struct SimpleCredential
    {
        public string User { get; set; }

        public string Password { get; set; }

        public string Pcc { get; set; }

        public string Organization { get; set; }

        public string Signature { get; set; }
    }
}
