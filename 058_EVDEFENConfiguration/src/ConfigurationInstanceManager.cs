/*
 * Keeps a set of instance descriptors that it reads from and writes to an INI-like text file. A
 * descriptor list can start empty, come from one named file (a commented template is written first
 * if the file is missing), or be gathered by Search from several well-known directories.
 * ReadInstances parses line by line: a "[name]" header starts a section, later key=value lines
 * fill the pending fields, and the section becomes a descriptor at the next header or at end of
 * input. AddNewInstance, RemoveInstance and Reload replace the Instances array, and Save rewrites
 * the template header and then appends every section.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace EVDEFEN.Configuration;

/// <summary>
/// A collection of EVDEFEN project instance configurations.
/// </summary>
public partial class ConfigurationInstanceManager
{
    /// <summary>
    /// File name looked for in each directory that CollectInstances searches.
    /// </summary>
    private const string _configName = "instances.conf";

    /// <summary>
    /// Touches no file; Search relies on this and then replaces Instances, so InstancesConfigFile
    /// stays "./instances.conf" for a later Save.
    /// </summary>
    public ConfigurationInstanceManager()
    {
        Instances = [];
        InstancesConfigFile = "./instances.conf";
    }

    public ConfigurationInstanceManager(string instanceConfigFile)
    {
        this.InstancesConfigFile = instanceConfigFile;
        // The file is created before it is read, so ReadInstances never opens a missing path; a
        // fresh template holds only comment lines and yields zero instances.
        if (!File.Exists(instanceConfigFile))
        {
            //create empty configuration file
            CreateEmptyInstanceConfigFile(instanceConfigFile);
        }
        Instances = ReadInstances(instanceConfigFile).ToArray();
    }

    /// <summary>
    /// Instances found in other directories keep their own FileName, but Save writes all of them
    /// into InstancesConfigFile, which here is "./instances.conf", and retags them with it.
    /// </summary>
    public static ConfigurationInstanceManager Search()
    {
        return new ConfigurationInstanceManager
        {
            Instances = CollectInstances()
        };
    }

    public string InstancesConfigFile { get; set; }
    public ConfigurationInstanceDescriptor[] Instances { get; private set; }
    public bool HasRemoved { get; private set; }
    /// <summary>
    /// True after any removal until Save clears HasRemoved, or when any remaining descriptor
    /// reports its own changes.
    /// </summary>
    public bool HasChanges => this.HasRemoved || this.Instances.Any(i => i.HasChanges);

    /// <summary>
    /// Creates new instance descriptor with default values.
    /// It is not added to the instances collection.
    /// The name is set to "New_instance" or "New_instance_N..." so that it is unique within the instances collection.
    /// </summary>
    /// <returns></returns>
    public ConfigurationInstanceDescriptor CreateNewInstance()
    {
        // Arguments are positional: client and host names are null, the file tag is
        // "./instances.conf", and RabbitPort is -1, which Save omits because it writes the port
        // only when it is above zero.
        var list = new ConfigurationInstanceDescriptor(
            "New_instance",
            null, null,
            "Server=localhost;Database=traveldb;User Id=travel_user;Password=password;Pooling=true;MaxPoolSize=800;CommandTimeout=60;"
            , "Npgsql",
            "Server=localhost;Database=traveldb;User Id=postgres;Password=password;Pooling=true;MaxPoolSize=800;CommandTimeout=60;",
            "Server=localhost;Database=traveldb;User Id=travel_user_ro;Password=password;Pooling=true;MaxPoolSize=800;CommandTimeout=60;"
            , "./instances.conf",
            "localhost", -1, "/", "guest", "guest", null, null
        )
        {
            HasChanges = true
        };
        // Example: if "New_instance" and "new_instance_1" already exist in the same file,
        // CheckInstance rejects both (the comparison ignores case) and the loop stops at
        // "New_instance_2".
        var count = 0;
        // Tries "New_instance", then "New_instance_1", "New_instance_2" and so on, until no
        // instance from "./instances.conf" has that name.
        while (!CheckInstance(list, out _))
        {
            list.Name = $"New_instance_{++count}";
        }

        return list;
    }

    /// <summary>
    /// Adds new instance to instance collection.
    /// </summary>
    /// <param name="instance">added instance</param>
    /// <param name="error">error message</param>
    /// <returns>true - if the new instance successfully added. false - if thre is some error</returns>
    public bool AddNewInstance(ConfigurationInstanceDescriptor instance, out string error)
    {
        error = null;
        // Spaces are replaced before the uniqueness check, so "My inst" is compared as "My_inst";
        // NameRegex only accepts word characters in a header, so a saved name with a space would
        // not be read back.
        instance.Name = instance.Name.Replace(' ', '_');
        if (!CheckInstance(instance, out error))
        {
            // Replaces whatever CheckInstance returned; both give the same message.
            error = "Name must be unique";
            return false;
        }

        // A new array is assigned each time; Union also drops any entry that the descriptor type's
        // equality treats as already present.
        Instances = Instances.Union(new[] { instance }).ToArray();
        return true;
    }

    /// <summary>
    /// Contains and Except use the descriptor type's equality; a successful removal sets
    /// HasRemoved, which only Save clears.
    /// </summary>
    public bool RemoveInstance(ConfigurationInstanceDescriptor instance)
    {
        if (Instances.Contains(instance))
        {
            Instances = Instances.Except(new[] { instance }).ToArray();
            HasRemoved = true;
            return true;
        }

        return false;
    }

    public bool CheckInstance(ConfigurationInstanceDescriptor instance, out string error)
    {
        error = null;
        // Names need to be unique only among descriptors with the same FileName, so equal names in
        // different files pass. ReferenceEquals keeps a descriptor from clashing with itself when
        // it is rechecked after a rename. Example: "Test" and "TEST" in one file conflict.
        if (Instances.Where(i => i.FileName == instance.FileName && !ReferenceEquals(i, instance)).Any(i => i.Name.Equals(instance.Name, StringComparison.OrdinalIgnoreCase)))
        {
            error = "Name must be unique";
        }

        return error == null;
    }

    /// <summary>
    /// Search order is the current directory, then ApplicationData\EVDEFEN, then /etc/EVDEFEN on
    /// Linux or the system drive root on Windows. Entries from different files are all kept, even
    /// with equal names, and each carries its own FileName.
    /// </summary>
    private static ConfigurationInstanceDescriptor[] CollectInstances()
    {
        // Missing or empty files are skipped silently, and no duplicate check is made across
        // files.
        var list = new List<ConfigurationInstanceDescriptor>();

        AddInstanceDescriptors(list, Directory.GetCurrentDirectory());
        AddInstanceDescriptors(list, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EVDEFEN"));

        // The two platform checks are independent; on other systems only the current directory and
        // the application-data folder are searched.
        if (OperatingSystem.IsLinux())
        {
            AddInstanceDescriptors(list, "/etc/EVDEFEN");
        }

        if (OperatingSystem.IsWindows())
        {
            // GetPathRoot of the Windows folder gives the drive root, for example "C:\", so the
            // file looked for is "C:\instances.conf".
            AddInstanceDescriptors(list, Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.Windows)));
        }

        return list.ToArray();
    }

    private static void AddInstanceDescriptors(List<ConfigurationInstanceDescriptor> instances, string directory)
    {
        var fileName = Path.Combine(directory, _configName);
        if (!File.Exists(fileName))
        {
            return;
        }

        var lst = ReadInstances(fileName);
        if (lst.Count == 0)
        {
            return;
        }

        foreach (var instance in lst)
        {
            instances.Add(instance);
        }
    }

    /// <summary>
    /// Reload all instances descriptors from <paramref name="fileName"/> and returns reloaded instances.
    /// </summary>
    /// <param name="fileName">input file name</param>
    /// <returns>reloaded instances</returns>
    public ConfigurationInstanceDescriptor[] Reload(string fileName)
    {
        // Parsing finishes before Instances is touched, so a read failure leaves the collection
        // unchanged.
        var reloaded = ReadInstances(fileName).ToArray();
        // Every descriptor tagged with this exact FileName string is replaced, unsaved edits
        // included; a different spelling of the same path, such as a relative and an absolute one,
        // counts as another file.
        this.Instances = Instances.Where(i => i.FileName != fileName).Union(reloaded).ToArray();
        return reloaded;
    }

    /// <summary>
    /// Every pattern is anchored at the start of the line, ignores case and times out after 2000
    /// ms. A header accepts only letters, digits and underscore, so "[TEST Instance]" or "[a-b]"
    /// does not start a section.
    /// </summary>
    [GeneratedRegex(@"^\[(?<value>\w+)\]", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex NameRegex();

    [GeneratedRegex(@"^ClientName\s*=\s*(?<value>\w+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex ClientNameRegex();

    /// <summary>
    /// Unlike the other keys this pattern must reach the end of the line, allowing only trailing
    /// spaces or a '#' or ';' comment; "HostName=my-host" fails completely and leaves hostName as
    /// it was.
    /// </summary>
    [GeneratedRegex(@"^HostName\s*=\s*(?<value>[\w\.\d]+)(?:\s*|\s*[#;].*)$", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex HostNameRegex();

    [GeneratedRegex(@"^Provider\s*=\s*(?<value>[.\w]+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex ProviderRegex();

    /// <summary>
    /// ".+" takes the rest of the line, trailing text included; because of the "^" anchor,
    /// "SuperConnectionString" lines do not match here.
    /// </summary>
    [GeneratedRegex(@"^ConnectionString\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex ConnectionStringRegex();

    [GeneratedRegex(@"^SuperConnectionString\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex SuperUserConnectionStringRegex();

    [GeneratedRegex(@"^ReadOnlyConnectionString\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex ReadOnlyUserConnectionStringRegex();

    /// <summary>
    /// The three ZooKeeper patterns are matched only so that their lines are consumed; their values
    /// are never stored.
    /// </summary>
    [GeneratedRegex(@"^ZooKeeper\s*=\s*(?<value>(?:\d+\.\d+\.\d+\.\d+|[\w\.]{5,}):\d+(,\d+\.\d+\.\d+\.\d+:\d+)*[\w/]*)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex ZooKeeperAddressRegex();

    [GeneratedRegex(@"^ZooKeeperSessionTimeoutMilliseconds\s*=\s*(?<value>\d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex ZooKeeperSessionTimeoutMillisecondsRegex();

    [GeneratedRegex(@"^ZooKeeperLogMode\s*=\s*(?<value>None|Errors|Info|Debug)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex ZooKeeperLogModeRegex();

    [GeneratedRegex(@"^RabbitHost\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex RabbitHostRegex();

    /// <summary>
    /// Accepts a leading minus sign, so "RabbitPort=-1" reads back as -1.
    /// </summary>
    [GeneratedRegex(@"^RabbitPort\s*=\s*(?<value>-?\d+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex RabbitPortRegex();

    [GeneratedRegex(@"^RabbitVHost\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex RabbitVHostRegex();

    [GeneratedRegex(@"^RabbitUser\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex RabbitUserRegex();

    /// <summary>
    /// Both "RabbitPass" and "RabbitPassword" are accepted on read; Save writes only the long form.
    /// </summary>
    [GeneratedRegex(@"^RabbitPass(word)?\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex RabbitPasswordRegex();

    [GeneratedRegex(@"^NeutralHostName\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex NeutralHostNameRegex();

    [GeneratedRegex(@"^CoreUrl\s*=\s*(?<value>.+)", RegexOptions.Compiled | RegexOptions.IgnoreCase, 2000)]
    private static partial Regex CoreUrlRegex();

    private static List<ConfigurationInstanceDescriptor> ReadInstances(string fileName)
    {
        // The file is read as UTF-8, and the reader is disposed once parsing returns.
        using var rd = new StreamReader(fileName, Encoding.UTF8);
        return ReadInstances(rd, fileName);
    }

    /// <summary>
    /// fileName is not opened here; it only tags each descriptor, so any TextReader can be parsed.
    /// </summary>
    public static List<ConfigurationInstanceDescriptor> ReadInstances(TextReader reader, string fileName)
    {
        var instances = new List<ConfigurationInstanceDescriptor>();

        //collect section name and section options to create instance descriptor later
        string name = null;
        // These hold the pending section's values; a key missing from a section leaves null, or 0
        // for the port.
        string clientName = null;
        string hostName = null;
        string connectionString = null;
        string provider = null;
        string superuserConnectionString = null;
        string readOnlyUserConnectionString = null;
        string rabbitHost = null;
        int rabbitPort = 0;
        string rabbitVhost = null;
        string rabbitUser = null;
        string rabbitPassword = null;
        string neutralHostName = null;
        string coreUrl = null;

        while (true)
        {
            var line = reader.ReadLine();
            if (line == null)
            {
                break;
            }

            //if this line is blank or size < 3 or # or ; than continue 
            if (string.IsNullOrWhiteSpace(line) || line.Length < 3 || line[0] == '#' || line[0] == ';')
            {
                // Lines of one or two characters are skipped as well. An indented comment passes
                // this test but matches no pattern, because every pattern is anchored at column
                // zero.
                continue;
            }

            // The patterns are tried in a fixed order and the first match wins. Key lines before
            // the first header are kept, because no reset happens while name is null, and they
            // become part of the first section.
            var match = NameRegex().Match(line);
            if (match.Success)
            {
                //time to flush previous section
                if (name != null)
                {
                    var instance = new ConfigurationInstanceDescriptor(name, clientName, hostName, connectionString, provider
                        , superuserConnectionString, readOnlyUserConnectionString, fileName, rabbitHost, rabbitPort
                        , rabbitVhost, rabbitUser, rabbitPassword, neutralHostName, coreUrl);
                    // Duplicate section names in one file are all added; uniqueness is checked
                    // only through CheckInstance.
                    instances.Add(instance);

                    clientName = null;
                    hostName = null;
                    connectionString = null;
                    provider = null;
                    superuserConnectionString = null;
                    readOnlyUserConnectionString = null;

                    rabbitHost = null;
                    rabbitPort = 0;
                    rabbitVhost = null;
                    rabbitUser = null;
                    rabbitPassword = null;

                    neutralHostName = null;
                    coreUrl = null;
                }
                name = match.Groups["value"].Value;
                name = name.Trim();
                continue;
            }
            match = ClientNameRegex().Match(line);
            if (match.Success)
            {
                // ClientName captures only leading word characters, so "ClientName=a-b" stores
                // "a". A repeated key in one section keeps its last value.
                clientName = match.Groups["value"].Value;
                clientName = clientName.Trim();
                continue;
            }
            match = HostNameRegex().Match(line);
            if (match.Success)
            {
                hostName = match.Groups["value"].Value;
                hostName = hostName.Trim();
                continue;
            }
            match = ProviderRegex().Match(line);
            if (match.Success)
            {
                provider = match.Groups["value"].Value;
                provider = provider.Trim();
                continue;
            }
            match = ConnectionStringRegex().Match(line);
            if (match.Success)
            {
                connectionString = match.Groups["value"].Value;
                connectionString = connectionString.Trim();
                continue;
            }
            match = SuperUserConnectionStringRegex().Match(line);
            if (match.Success)
            {
                superuserConnectionString = match.Groups["value"].Value;
                superuserConnectionString = superuserConnectionString.Trim();
                continue;
            }
            match = ReadOnlyUserConnectionStringRegex().Match(line);
            if (match.Success)
            {
                readOnlyUserConnectionString = match.Groups["value"].Value;
                readOnlyUserConnectionString = readOnlyUserConnectionString.Trim();
                continue;
            }
            // ZooKeeper lines are consumed without affecting the pending section.
            match = ZooKeeperAddressRegex().Match(line);
            if (match.Success)
            { 
                continue;
            } 
            match = ZooKeeperSessionTimeoutMillisecondsRegex().Match(line);
            if (match.Success)
            { 
                continue;
            } 
            match = ZooKeeperLogModeRegex().Match(line);
            if (match.Success)
            { 
                continue;
            }
            match = CoreUrlRegex().Match(line);
            if (match.Success)
            {
                coreUrl = match.Groups["value"].Value;
                coreUrl = coreUrl.Trim();
                continue;
            }
            match = RabbitHostRegex().Match(line);
            if (match.Success)
            {
                rabbitHost = match.Groups["value"].Value;
                rabbitHost = rabbitHost.Trim();
                continue;
            }
            match = RabbitPortRegex().Match(line);
            if (match.Success)
            {
                // TryParse sets rabbitPort to 0 when the value does not fit an int, so
                // "RabbitPort=99999999999" becomes 0.
                int.TryParse(match.Groups["value"].Value, out rabbitPort);
                continue;
            }
            match = RabbitVHostRegex().Match(line);
            if (match.Success)
            {
                rabbitVhost = match.Groups["value"].Value;
                rabbitVhost = rabbitVhost.Trim();
                continue;
            }
            match = RabbitUserRegex().Match(line);
            if (match.Success)
            {
                rabbitUser = match.Groups["value"].Value;
                rabbitUser = rabbitUser.Trim();
                continue;
            }
            match = RabbitPasswordRegex().Match(line);
            if (match.Success)
            {
                rabbitPassword = match.Groups["value"].Value;
                rabbitPassword = rabbitPassword.Trim();
                continue;
            }
            // Last pattern tried; a line matching none of the patterns is ignored.
            match = NeutralHostNameRegex().Match(line);
            if (match.Success)
            {
                neutralHostName = match.Groups["value"].Value;
                neutralHostName = neutralHostName.Trim();
            }
        }

        //flush last section before EOF
        if (name != null)
        {
            // Without this flush the final section in the input would be lost.
            var instance = new ConfigurationInstanceDescriptor(name, clientName, hostName, connectionString, provider
                , superuserConnectionString, readOnlyUserConnectionString, fileName, rabbitHost, rabbitPort
                , rabbitVhost, rabbitUser, rabbitPassword, neutralHostName, coreUrl);
            instances.Add(instance);
        }
        
        // Freshly parsed descriptors report no changes, so HasChanges reflects only edits made
        // after loading.
        instances.ForEach(c => c.HasChanges = false);

        //return result
        return instances;
    }

    /// <summary>
    /// Creates empty configuration file and fills empty file with instructions.
    /// </summary>
    /// <param name="fileName"></param>
    private void CreateEmptyInstanceConfigFile(string fileName)
    {
        // Opens with append set to false, truncating any existing content; every example line is
        // prefixed with '#', so the template parses to no instances.
        using var writer = new StreamWriter(fileName, false, Encoding.UTF8);
        writer.WriteLine("# EVDEFEN project instance description file");
        writer.WriteLine("# Instance descriptor has following structure:");
        writer.WriteLine("# [<instance name>]");
        writer.WriteLine("# Provider = <provider name>");
        writer.WriteLine("# ConnectionString=<connection string>");
        writer.WriteLine("# SuperConnectionString=<superuser connection string>");
        writer.WriteLine("# ReadOnlyConnectionString=<read-only connection string>");
        writer.WriteLine("# All leading and trailing spaces of values are ignored.");
        writer.WriteLine("# All strings that begin with '#' or ';' are comments and they are ignored. All custom comments can be deleted by EVDEFEN.Configurator application.");
        writer.WriteLine("# Example for 'TEST Instance':");
        writer.WriteLine(
            "#[TEST Instance]\n#ClientName=TEST_Instance\n#HostName=test_instance.example\n#Provider = Npgsql\n#ConnectionString=Server=localhost;Database=traveldb;User Id=traveluser;Password=password;Pooling=true;MaxPoolSize=20;CommandTimeout=60;\n#SuperConnectionString=Server=localhost;Database=traveldb;User Id=postgres;Password=password;Pooling=true;MaxPoolSize=10;CommandTimeout=60;\n#ReadOnlyConnectionString=Server=localhost;Database=traveldb;User Id=traveluser_ro;Password=password;Pooling=true;MaxPoolSize=10;CommandTimeout=60;\n#RabbitHost = localhost\n#RabbitPort = 5671\n#RabbitVHost = /\n#RabbitUser = guest\n#RabbitPassword = guest\n");
        writer.Flush();
    }

    /// <summary>
    /// Save instances configuration into configuration file.
    /// </summary>
    public void Save()
    {
        // An explicit InstancesConfigFile wins; otherwise the target is inferred from the
        // descriptors.
        var file = InstancesConfigFile;
        //ok, find out fileName
        if (string.IsNullOrWhiteSpace(file))
        {
            // Inference succeeds only when every descriptor shares one FileName; with no
            // instances, or instances from several files, the exception below is thrown.
            var files = Instances.Select(i => i.FileName).Distinct().ToArray();
            if (files.Length == 1)
                file = files[0];
        }

        if (string.IsNullOrWhiteSpace(file))
            throw new ApplicationException("Instances config file is not specified.");

        //resave file
        CreateEmptyInstanceConfigFile(file);
        using (var wr = new StreamWriter(file, true, Encoding.UTF8))
        {
            Save(wr, Instances);

            foreach (var inst in Instances)
            {
                // Every descriptor is retagged with the target file, so later uniqueness checks
                // treat them all as one file.
                inst.FileName = file;
                inst.HasChanges = false;
            }

            wr.Flush();
        }

        // Cleared only after the write has completed.
        HasRemoved = false;
    }

    public static void Save(TextWriter writer, IEnumerable<ConfigurationInstanceDescriptor> instances)
    {
        foreach (var instance in instances)
        {
            // Writes the format that ReadInstances parses. Provider and ConnectionString are
            // always written, while other keys are skipped when empty; a null Provider becomes
            // "Provider=", which ProviderRegex does not match, so it reads back as null.
            writer.WriteLine("[{0}]", instance.Name);
            if (!string.IsNullOrEmpty(instance.ClientName))
                writer.WriteLine("ClientName={0}", instance.ClientName);
            if (!string.IsNullOrEmpty(instance.HostName))
                writer.WriteLine("HostName={0}", instance.HostName);

            if (!string.IsNullOrEmpty(instance.NeutralHostName))
                writer.WriteLine("NeutralHostName={0}", instance.NeutralHostName);
            writer.WriteLine("Provider={0}", instance.Provider);
            writer.WriteLine("ConnectionString={0}", instance.ConnectionString.DropApplicationNameFromConnectionString());
            if (!string.IsNullOrEmpty(instance.SuperuserConnectionString))
                writer.WriteLine("SuperConnectionString={0}",
                    instance.SuperuserConnectionString.DropApplicationNameFromConnectionString());
            if (!string.IsNullOrEmpty(instance.ReadOnlyConnectionString))
                writer.WriteLine("ReadOnlyConnectionString={0}",
                    instance.ReadOnlyConnectionString.DropApplicationNameFromConnectionString());

            if (!string.IsNullOrEmpty(instance.CoreUrl))
                writer.WriteLine("CoreUrl={0}", instance.CoreUrl);

            // The Rabbit keys are written only when RabbitHost is set. A port of 0 or -1 is
            // omitted and reads back as 0.
            if (!string.IsNullOrEmpty(instance.RabbitHost))
            {
                writer.WriteLine("RabbitHost={0}", instance.RabbitHost);
                if (instance.RabbitPort > 0)
                    writer.WriteLine("RabbitPort={0}", instance.RabbitPort);
                if (!string.IsNullOrEmpty(instance.RabbitVHost))
                    writer.WriteLine("RabbitVHost={0}", instance.RabbitVHost);
                if (!string.IsNullOrEmpty(instance.RabbitUser))
                    writer.WriteLine("RabbitUser={0}", instance.RabbitUser);
                if (!string.IsNullOrEmpty(instance.RabbitPassword))
                    writer.WriteLine("RabbitPassword={0}", instance.RabbitPassword);
            }

            // The blank line between sections is skipped when the file is read.
            writer.WriteLine();
        }

        writer.Flush();
    }
}
