/*
 * Maps between .NET types and SQLite column types, reads an existing SQLite database into a
 * DbSchema, and produces SQL text for schema changes. ReadDbStructureAsync pulls each table's
 * CREATE statement from sqlite_master and parses it with regular expressions in ParseCreateSql. It
 * then attaches indexes through CollectIndexesAsync and fills blank foreign-key parent columns
 * once every table is known. The type maps and GetClrType feed the parser, while EqualDbTypes and
 * EqualDefaultValues normalise types and defaults so a model can be compared with what was read.
 * Operations the class does not support return a NOTE string instead of SQL, and the partition
 * operations return null.
 */
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using BelbeRix;

namespace BrivoLio.DbService.Helpers
{
    public class DbHelperSqlite : IDbHelper
    {
        /// <summary>
        /// Passed to DbReservedWord and DbFieldSchema so quoting and field metadata follow SQLite
        /// rules.
        /// </summary>
        private const SqlDialectEnum Dialect = SqlDialectEnum.SqLite;

        /// <summary>
        /// Declared type prefixes mapped to non-nullable CLR types for GetClrType. No key is a
        /// prefix of another, so any type name matches at most one entry and enumeration order
        /// cannot change the result.
        /// </summary>
        private static readonly Dictionary<string , Type> ClrTypesMap = new Dictionary<string , Type>
        {
            { "bigint" , typeof ( long ) },
            { "int" , typeof ( int ) },
            { "smallint" , typeof ( short ) },
            { "tinyint" , typeof ( byte ) },
            { "decimal" , typeof ( decimal ) },
            { "bit" , typeof ( bool ) },
            { "datetime" , typeof ( DateTime ) },
            { "float" , typeof ( double ) },
            { "real" , typeof ( float ) },
            // Strings
            { "text" , typeof ( string ) },
            { "char" , typeof ( string ) },
            { "varchar" , typeof ( string ) },
            { "time" , typeof ( TimeSpan ) },
            { "uniqueidentifier" , typeof ( Guid ) }
        };

        /// <summary>
        /// Same keys as ClrTypesMap, with value types wrapped in Nullable; string stays string
        /// because it is already a reference type.
        /// </summary>
        private static readonly Dictionary<string , Type> ClrTypesMapNullable = new Dictionary<string , Type>
        {
            { "bigint" , typeof ( long? ) },
            { "int" , typeof ( int? ) },
            { "smallint" , typeof ( short? ) },
            { "tinyint" , typeof ( byte? ) },
            { "decimal" , typeof ( decimal? ) },
            { "bit" , typeof ( bool? ) },
            { "datetime" , typeof ( DateTime? ) },
            { "float" , typeof ( double? ) },
            { "real" , typeof ( float? ) },
            // Strings
            { "text" , typeof ( string ) },
            { "char" , typeof ( string ) },
            { "varchar" , typeof ( string ) },
            { "time" , typeof ( TimeSpan? ) },
            { "uniqueidentifier" , typeof ( Guid? ) }
        };

        private DbHelperCommon _commonHelper;

        /// <summary>
        /// Created on first use and then reused for every call that falls through to the shared
        /// type-name logic.
        /// </summary>
        private DbHelperCommon CommonHelper
        {
            get { return _commonHelper ??= new DbHelperCommon( ); }
        }

        /// <summary>
        /// Variant-to-base pairs used by Normolize. Order matters: "integer" is listed before
        /// "int", so "integer" maps to itself instead of having its "int" replaced and becoming
        /// "integereger". Likewise "bigint" comes before "int", so "bigint" becomes "integer".
        /// </summary>
        private static readonly MapPair[ ] TypesMap =
        {
            new MapPair( "varchar(2147483647)" , "text" ),
            new MapPair( "integer" , "integer" ),
            new MapPair( "smallint" , "integer" ),
            new MapPair( "tinyint" , "integer" ),
            new MapPair( "bigint" , "integer" ),
            new MapPair( "int" , "integer" )
        };

        /// <summary>
        /// Treats two declared types as equal after trimming, collapsing double spaces, lowering
        /// case and mapping integer variants. For example, "BIGINT " becomes "bigint", then
        /// "integer", so it equals "INTEGER".
        /// </summary>
        public bool EqualDbTypes( string dbType1 , string dbType2 )
        {
            string normalizedDbType1 = dbType1.Trim( ).ReplaceAll( "  " , " " ).ToLowerInvariant( );
            normalizedDbType1 = Normolize( normalizedDbType1 );
            string normalizedDbType2 = dbType2.Trim( ).ReplaceAll( "  " , " " ).ToLowerInvariant( );
            normalizedDbType2 = Normolize( normalizedDbType2 );
            return string.Equals( normalizedDbType1 , normalizedDbType2 , StringComparison.InvariantCultureIgnoreCase );
        }

        /// <summary>
        /// Substring replacement, not whole-word: only the first TypesMap entry found anywhere in s
        /// is replaced, then the loop stops. For example, "int" becomes "integer" and
        /// "varchar(2147483647)" becomes "text".
        /// </summary>
        internal static string Normolize( string s )
        {
            foreach ( MapPair map in TypesMap )
            {
                if ( s.Contains( map.Variant ) == true )
                {
                    s = s.Replace( map.Variant , map.Base );

                    break;
                }
            }

            return s;
        }

        /// <summary>
        /// Compares a model default with a parsed one by stripping casts and quotes from strings,
        /// then converting each value toward the column's underlying CLR type before calling
        /// Equals.
        /// </summary>
        public bool EqualDefaultValues( string dbType , Type t , object defaultValue1 , object defaultValue2 )
        {
            // Reference check; it also returns true when both are null, so a later null on the
            // left means the values differ.
            if ( defaultValue1 == defaultValue2 ) return true;

            // A nullable column is compared through its underlying type, for example int? becomes
            // int.
            if ( t.IsNullable( ) )
                t = Nullable.GetUnderlyingType( t ) ?? throw new InvalidOperationException( "Cannot get underlying type for " + t.Name );

            if ( defaultValue1?.GetType( ) == typeof ( string ) )
            {
                defaultValue1 = TrimCasts( defaultValue1 );
            }

            if ( defaultValue2?.GetType( ) == typeof ( string ) )
            {
                defaultValue2 = TrimCasts( defaultValue2 );
            }

            // Tries Guid, then case-insensitive enum parsing, then bool, then Convert.ChangeType.
            // Any exception leaves the value unchanged, so a value that cannot be converted is
            // compared as it stands.
            object TryParse( object o1 )
            {
                try
                {
                    if ( t == typeof ( Guid ) && Guid.TryParse( o1.ToString( ) , out var guid ) )
                        return guid;

                    if ( t.IsEnum )
                        return Enum.Parse( t , o1.ToString( ) ?? throw new InvalidOperationException( "Cannot parse Enum for null" ) , ignoreCase: true );

                    if ( t == typeof ( bool ) && bool.TryParse( o1.ToString( ) , out bool result ) )
                        return result;
                    
                    return Convert.ChangeType( o1 , t );
                }
                catch
                {
                    // ignored
                }

                return o1;
            }

            // Only values not already of type t are converted. For example, "'5'::integer" has
            // been trimmed to "5", becomes the int 5, and then equals an int default of 5.
            if ( defaultValue1 != null && t != defaultValue1.GetType( ) )
            {
                defaultValue1 = TryParse( defaultValue1 );
            }

            if ( defaultValue2 != null && t != defaultValue2.GetType( ) )
            {
                defaultValue2 = TryParse( defaultValue2 );
            }

            // A null first value never equals a non-null second value here, because the
            // null-conditional yields null, which is not true.
            return defaultValue1?.Equals( defaultValue2 ) == true;
        }

        /// <summary>
        /// Resolves the declared type for a CLR type. Nullable types recurse on their underlying
        /// type, all listed integer widths (signed and unsigned, other than byte[] and sbyte)
        /// become "integer", object becomes "text" and byte[] becomes "binary".
        /// </summary>
        public string GetDbTypeName( Type dataType , bool isKey , bool isDbAutogenerate , int maxLength , bool fixedLength , int? numericPrecision , int? numericScale , DateTimeKindProcessingEnum dateTimeKindProcessing )
        {
            if ( DbHelperFabric.IsNullableType( dataType ) )
            {
                var underlyingType = Nullable.GetUnderlyingType( dataType );
                if ( underlyingType != null )
                {
                    return GetDbTypeName( underlyingType , isKey , isDbAutogenerate , maxLength , fixedLength , numericPrecision , numericScale , dateTimeKindProcessing );
                }
                throw new ApplicationException( $"Cannot get underlying type for type '{dataType.FullName}' with isDbAutogenerate={isDbAutogenerate}");
            }
            if ( dataType.IsEquivalentTo( typeof ( long ) ) ||
                 dataType.IsEquivalentTo( typeof ( int ) ) ||
                 dataType.IsEquivalentTo( typeof ( short ) ) ||
                 dataType.IsEquivalentTo( typeof ( byte ) ) ||
                 dataType.IsEquivalentTo( typeof ( ulong ) ) ||
                 dataType.IsEquivalentTo( typeof ( uint ) ) ||
                 dataType.IsEquivalentTo( typeof ( ushort ) ) )
            {
                return "integer";
            }
            else if ( dataType.IsEquivalentTo( typeof ( object ) ) )
            {
                return  "text";
            }
            else if ( dataType.IsEquivalentTo( typeof ( byte[] ) ) )
            {
                return "binary";
            }
            // Everything else is delegated to the shared helper, with the autogenerate flag forced
            // to false.
            return CommonHelper.GetDbTypeName( dataType , isKey , false , maxLength , fixedLength , numericPrecision , numericScale , dateTimeKindProcessing );
        }

        /// <summary>
        /// Returns the map value whose key is a prefix of dataType, so "varchar(50)" gives string
        /// and "integer" matches "int". The comparison is case-sensitive; an unmatched or
        /// upper-case name such as "INTEGER" falls through to object.
        /// </summary>
        public Type GetClrType( string dataType , bool nullable )
        {
            Dictionary<string , Type> map = nullable ? ClrTypesMapNullable : ClrTypesMap;

            foreach ( string k in map.Keys )
            {
                if ( dataType.StartsWith( k ) ) return map[ k ];
            }

            return typeof ( object );
        }

        /// <summary>
        /// Anything that is not exactly "text" and contains no "varchar" (in any case) counts as
        /// fixed length. For example, "char(1)" and "integer" give true, while "VARCHAR(20)" gives
        /// false.
        /// </summary>
        public bool IsFixedLength( string dataType )
        {
            return dataType != "text" && dataType.IndexOf( "varchar" , StringComparison.OrdinalIgnoreCase ) == -1;
        }

        /// <summary>
        /// Reads a schema row from the provider. A true AUTOINCREMENT column wins; otherwise a
        /// default containing "(" after its first character, such as "nextval('s')", counts as
        /// generated, while "(1)" or "'abc'" does not.
        /// </summary>
        public bool IsDbGenerated( DataRow columnRow )
        {
            bool result = false;

            if ( columnRow.Table.Columns.IndexOf( "AUTOINCREMENT" ) >= 0 && columnRow.IsNull( "AUTOINCREMENT" ) == false && (bool)columnRow[ "AUTOINCREMENT" ] )
            {
                result = true;
            }
            else if ( columnRow.Table.Columns.IndexOf( "column_default" ) >= 0 && columnRow.IsNull( "column_default" ) == false )
            {
                string? defautlVal = (string)columnRow[ "column_default" ];
                if ( defautlVal is not null )
                    result = defautlVal.IndexOf( "(" , StringComparison.Ordinal ) > 0;
            }

            return result;
        }

        /// <summary>
        /// Builds the whole schema from one open connection: tables from sqlite_master, then
        /// indexes and foreign-key parents per table, then rows from the DbControl table.
        /// </summary>
        public async Task<DbSchema> ReadDbStructureAsync( DbConnection conn , CancellationToken ct )
        {
            List<DbTableSchema> tables = new List<DbTableSchema>( );

            // First get create sql with table and foreign keys
            using ( var cmd = conn.Command( "select sql from sqlite_master where type='table' and tbl_name not like 'sqlite_%';" ) )
            using ( var tabReader = await cmd.ExecuteReaderAsync( ct ).ConfigureAwait( false ) )
                while ( await tabReader.ReadAsync( ct ).ConfigureAwait( false ) )
                {
                    // Statements the parser cannot read yield null and are left out of the result.
                    DbTableSchema? table = ParseCreateSql( (string)tabReader.GetString( 0 ) );
                    if ( table != null ) tables.Add( table );
                }

            var tableNames = new List<string>( );

            using ( var collectionsTable = await conn.GetSchemaAsync( "MetaDataCollections" , ct ).ConfigureAwait( false ) )
                tableNames.AddRange( from DataRow row in collectionsTable.Rows select (string)row[ "CollectionName" ] );

            // This pass runs after every CREATE statement is parsed, so a foreign key can resolve
            // a parent table that appears later in sqlite_master.
            foreach ( DbTableSchema t in tables )
            {
                await CollectIndexesAsync( conn , t , ct );

                if ( t.ForeignKeys != null )
                    foreach ( var foreignKey in t.ForeignKeys )
                    {
                        // A single-column key with a blank parent column is pointed at the first
                        // key column of the parent table, matched by name ignoring case. If no
                        // such table or key exists, the parent field becomes null.
                        if ( foreignKey.FieldPairs?.Length == 1 && string.IsNullOrWhiteSpace( foreignKey.FieldPairs[0].ParentField ) )
                        {
                            foreignKey.FieldPairs[0].ParentField = tables.FirstOrDefault( x => x.TableName.Equals( foreignKey.ParentTableName , StringComparison.OrdinalIgnoreCase ) )
                                                                            ?.Fields.FirstOrDefault( x => x.IsKey )?.ColumnName;
                        }
                    }
            }


            var scripts = new List<IControlScript>( );

            // Any failure here, including a database without a DbControl table, leaves the script
            // list empty instead of failing the read.
            try
            {
                using var controCmd = conn.Command( "SELECT Name, Version FROM DbControl" );
                using var reader = await controCmd.ExecuteReaderAsync( ct ).ConfigureAwait( false );
                while ( await reader.ReadAsync( ct ).ConfigureAwait( false ) )
                {
                    scripts.Add( new DbControlScriptInfo( SqlDialectEnum.SqLite , reader.GetString( 0 ) , reader.GetInt32( 1 ) ) );
                }
            }
            catch
            {
            }

            // The schema name is the database and data source joined by "@".
            return new DbSchema( SqlDialectEnum.SqLite , tables , conn.Database + "@" + conn.DataSource , scripts.ToArray( ) );
        }

        public string CreateForeignKeySql( string tableName , DbForeignKey foreignKey )
        {
            return $"NOTE: Creating of foreign keys is not implemented for SqLite. This should be done by creating a new table.";
        }

        public string DropForeignKeySql( string tableName , string foreignKeyName )
        {
            return $"NOTE: Dropping of foreign keys is not implemented for SqLite. This should be done by creating a new table.";
        }

        /// <summary>
        /// Turns one CREATE TABLE statement into a DbTableSchema. It returns null when the outer
        /// pattern does not match or any regex takes longer than its five-second timeout.
        /// </summary>
        private DbTableSchema? ParseCreateSql( string sql )
        {
            DbTableSchema? table;
            try
            {
                // The "col" group captures each comma-separated column or constraint definition.
                // The o/c balancing groups let a definition contain one parenthesised part, such
                // as "varchar(10)" or a check clause, without being split at its inner commas.
                var match = Regex.Match( sql , @"CREATE\s+TABLE\s+""?(?<table>\w+)""?\s*\(\s*(?:(?<col>[^,\(]+(?<o>\()(?<c-o>[\w\s,""]+\))[^,\(]*|[^,\(\)]+)[,\s]?)+\s*\)" ,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline , TimeSpan.FromSeconds( 5 ) );
                if ( match.Success == false )
                {
                    Debugger.Break( );
                    return null;
                }

                string tableName = match.Groups[ "table" ].Value;

                var fields = new List<DbFieldSchema>( );
                var foreignKeys = new List<DbForeignKey>( );

                // Counts every capture, so a constraint or unparsed definition still uses an order
                // number and field orders can have gaps.
                int order = 0;
                string? primaryKeyName = null;
                foreach ( Capture colDef in match.Groups[ "col" ].Captures )
                {
                    order++;
                    string value = colDef.Value.Trim( );

                    // A table-level PRIMARY KEY constraint only marks columns already parsed, so
                    // it must follow those columns in the statement.
                    if ( value.StartsWith( "constraint" , StringComparison.OrdinalIgnoreCase ) ) //for SqlServer
                    {
                        var pkConstraint = Regex.Match( value , @"constraint\s+(?<name>""[\w_]+""|[A-Za-z_][\w_]*)\s+primary\s+key\s*\(\s*(?:(?<field>""[\w_]+""|[A-Za-z_][\w_]*),\s*)*(?<fieldlast>""[\w_]+""|[A-Za-z_][\w_]*)\s*\)" ,
                            RegexOptions.IgnoreCase | RegexOptions.Singleline , TimeSpan.FromSeconds( 5 ) );

                        // CONSTRAINT dynamicmenu_pkey PRIMARY KEY ("Id") 
                        // CONSTRAINT i18n_subject_pkey PRIMARY KEY ("Id", "PacketName"),
                        if ( pkConstraint.Success == true )
                        {
                            primaryKeyName = pkConstraint.Groups[ "name" ].Value;
                            // Many fields
                            if ( pkConstraint.Groups[ "field" ].Success )
                            {
                                foreach ( Capture fieldName in pkConstraint.Groups[ "field" ].Captures )
                                {
                                    // Every key column except the last is captured in "field", and
                                    // the last one in "fieldlast". Names are unquoted before the
                                    // case-insensitive lookup.
                                    string? pkFieldName = DbReservedWord.UnQuoteReservedWord( fieldName.Value.Trim( ) , Dialect );

                                    DbFieldSchema? pkField = fields.FirstOrDefault( x => x.ColumnName.Equals( pkFieldName , StringComparison.OrdinalIgnoreCase ) );
                                    if ( pkField != null ) pkField.IsKey = true;
                                    else
                                    {
                                        Debugger.Break( );
                                    }
                                }
                            }

                            // One field
                            if ( pkConstraint.Groups[ "fieldlast" ].Success )
                            {
                                var pkFieldName = DbReservedWord.UnQuoteReservedWord( pkConstraint.Groups[ "fieldlast" ].Value.Trim( ) , Dialect );

                                var pkField = fields.FirstOrDefault( x => x.ColumnName.Equals( pkFieldName , StringComparison.OrdinalIgnoreCase ) );
                                if ( pkField != null ) pkField.IsKey = true;
                                else
                                {
                                    Debugger.Break( );
                                }
                            }

                            // A recognised constraint is never turned into a field.
                            continue;
                        }

                        Debugger.Break( );
                        continue;
                    }

                    //UNIQUEIDENTIFIER,
                    //year int check (year<1980 or year>2022),
                    //name text default 'Noname',
                    //numvol int default (cast(random() as int)*100000 + 100000),
                    //num_vol INTEGER default sqr((901 * random() )),
                    //"CB3" CHAR(1) constraint booleCHK check ("CB3" in('Y','N')) default('N') not null,
                    //name text default 'Noname' constraint name_not_null not null,
                    //Order_Price REAL constraint SimplePrice check (Order_Price > 15.00),
                    //UPC BIGINT constraint OrderUPCFormat check (UPC like '7643%');
                    //doc_type varchar(1) default 'P'::character varying constraint tdcc_doc_wf_chk_doc_type check ((doc_type)::text = ANY ((ARRAY['G'::character varying, 'P'::character varying, 'R'::character varying])::text[])) constraint tdcc_doc_wf_chk_doc_type not null,
                    var fieldMatch = Regex.Match( value ,
                        @"(?<name>""\w+""|[A-Za-z_][\w_]*)\s+(?<type>[A-Za-z]+(?:\(\d+\))?)(?:\s+default\s+(?<def>'[^']+'|[^ ]+))?(?:\s+(?<n>not null|null))?(?:\s+default\s+(?<def>'[^']+'|[^ ]+))?(?:\s+constraint (?<constraint>[A-Za-z_][\w_]*)\s+(?:(?<ctype>primary key)|(?<ctype>references)\s+(?<reftable>[A-Za-z_][\w_]*)(?:\s+on update\s+(?<update>cascade|restrict|set null|set default|no action))?(?:\s+on delete\s+(?<delete>cascade|restrict|set null|set default|no action))?))?" ,
                        RegexOptions.IgnoreCase | RegexOptions.Singleline , TimeSpan.FromSeconds( 5 ) );
                    // The field pattern accepts a default before or after the NULL clause and only
                    // a named constraint ("constraint x primary key" or "constraint x references
                    // t"). A definition it does not match is skipped.
                    if ( fieldMatch.Success == false )
                    {
                        Debugger.Break( );
                        continue;
                    }


                    // Only a fully double-quoted name is unquoted; a bare name is kept as written.
                    string name = fieldMatch.Groups[ "name" ].Value;
                    if ( name.StartsWith( "\"" ) && name.EndsWith( "\"" ) ) name = name.Substring( 1 , name.Length - 2 );


                    string type = fieldMatch.Groups[ "type" ].Value;
                    // A column is nullable unless "not null" was matched.
                    bool isNullable = !fieldMatch.Groups[ "n" ].Success || fieldMatch.Groups[ "n" ].Value.Equals( "null" , StringComparison.OrdinalIgnoreCase );
                    bool isPK = false;

                    // A named primary key makes the column non-nullable and records the constraint
                    // name, which CollectIndexesAsync later uses to skip that index.
                    if ( fieldMatch.Groups[ "ctype" ].Success )
                    {
                        if ( "primary key".Equals( fieldMatch.Groups[ "ctype" ].Value , StringComparison.OrdinalIgnoreCase ) )
                        {
                            isPK = true;
                            isNullable = false;
                            primaryKeyName = fieldMatch.Groups[ "constraint" ].Value;
                        }
                        else if ( "references".Equals( fieldMatch.Groups[ "ctype" ].Value , StringComparison.OrdinalIgnoreCase ) )
                        {
                            // Inline references know only the parent table, so the parent column
                            // is left null here and resolved in ReadDbStructureAsync. Definitions
                            // sharing a constraint name are gathered into one foreign key with
                            // several pairs.
                            var fk = new DbForeignKey.DbFieldPair( null , name );
                            string? fkName = fieldMatch.Groups[ "constraint" ].Value;
                            var f = foreignKeys.FirstOrDefault( x => x.FkName == fkName );
                            if ( f == null )
                            {
                                f = new DbForeignKey( fkName , fieldMatch.Groups[ "reftable" ].Value , fk , ParseConstraintRule( fieldMatch.Groups[ "update" ].Value ) ,
                                    ParseConstraintRule( fieldMatch.Groups[ "delete" ].Value ) );
                                foreignKeys.Add( f );
                            }
                            else
                            {
                                f.AddPair( null , name );
                            }

                        }
                        else
                        {
                            Debugger.Break( );
                        }
                    }


                    // The length comes from a "(n)" suffix, for example 50 from "varchar(50)".
                    // Otherwise it stays -1.
                    int maxLength = -1;

                    if ( type.Contains( "(" ) )
                    {
                        var sizeMatch = Regex.Match( type , @"\(\s*(?<num>\d+)\s*\)" );

                        if ( sizeMatch.Success && int.TryParse( sizeMatch.Groups[ "num" ].Value , out int maxLengthTemp ) ) maxLength = maxLengthTemp;
                    }


                    var clrType = GetClrType( type , isNullable );


                    object? defaultValue = null;
                    // For non-string CLR types the default is unquoted and then converted. For
                    // example, "bit default 'true'" gives the bool true, and "int default 0" gives
                    // the int 0. For string columns neither step runs, so "'Noname'" keeps its
                    // quotes; EqualDefaultValues strips them later through TrimCasts.
                    if ( fieldMatch.Groups[ "def" ].Success )
                    {
                        defaultValue = fieldMatch.Groups[ "def" ].Value;
                        if ( defaultValue is string && defaultValue.GetType( ) != clrType )
                        {
                            if ( defaultValue is string strVal && strVal.StartsWith( "'" ) && strVal.EndsWith( "'" ) )
                                defaultValue = strVal.Substring( 1 , strVal.Length - 2 );

                            // If conversion throws, the unquoted string remains as the default.
                            try
                            {
                                if ( clrType == typeof ( bool ) && Boolean.TryParse( defaultValue.ToString( ) , out bool resultBool1 ) )
                                    defaultValue = resultBool1;
                                else if ( clrType == typeof ( bool? ) && Boolean.TryParse( defaultValue.ToString( ) , out bool resultBool2 ) )
                                    defaultValue = resultBool2;
                                else if ( clrType == typeof ( Guid ) && Guid.TryParse( defaultValue.ToString( ) , out var resultGuid1 ) )
                                    defaultValue = resultGuid1;
                                else if ( clrType == typeof ( Guid? ) && Guid.TryParse( defaultValue.ToString( ) , out var resultGuid2 ) )
                                    defaultValue = resultGuid2;
                                else if ( clrType == typeof ( int? ) && Int32.TryParse( defaultValue.ToString( ) , out var resultInt32 ) )
                                    defaultValue = resultInt32;
                                else
                                    defaultValue = Convert.ChangeType( defaultValue , clrType );
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                    }

                    // Precision and scale are never read from the statement, and the field is
                    // recorded as not database-generated.
                    int? numericPrecision = null;
                    int? numericScale = null;
                    bool dataTypeFixedLength = IsFixedLength( type );
                    var field = new DbFieldSchema( Dialect , name , clrType , null , isPK , isNullable , maxLength , dataTypeFixedLength , numericPrecision , numericScale , false , order ,
                        defaultValue , dbDataType: type );
                    fields.Add( field );
                }


                // Schema and owner are null; only the name, fields, foreign keys and primary key
                // name are kept.
                table = new DbTableSchema( null , null , tableName , fields , foreignKeys ) { PrimaryKeyName = primaryKeyName };
            }
            catch ( RegexMatchTimeoutException )
            {
                Debugger.Break( );
                return null;
            }

            return table;
        }

        /// <summary>
        /// Replaces the table's index list with the ones parsed from sqlite_master. Rows with null
        /// sql, which SQLite uses for automatically created indexes, are excluded by the query.
        /// </summary>
        public async Task CollectIndexesAsync( DbConnection conn , DbTableSchema dbTable , CancellationToken ct )
        {
            var indexes = new List<DbIndexSchema>( );

            await using ( var cmd = conn.Command(
                             @"select * from sqlite_master
where type='index' and sql is not NULL and tbl_name=@tableName" ).Parameter( "tableName" , dbTable.TableName ) )
            await using ( var reader = await cmd.ExecuteReaderAsync( ct ).ConfigureAwait( false ) )
            {
                while ( await reader.ReadAsync( ct ).ConfigureAwait( false ) )
                {
                    string? indexName = reader[ "name" ].ToString( );
                    // The index carrying the primary key constraint's name is left out, because
                    // the key is already described by the fields.
                    if ( dbTable.PrimaryKeyName == indexName ) continue;

                    var definition = reader[ "sql" ].ToString( );

                    // Definitions that DbIndexSchema.Parse cannot read (null result) are dropped.
                    var index = DbIndexSchema.Parse( indexName , definition );
                    if ( index != null )
                    {
                        indexes.Add( index );
                    }
                }
            }

            dbTable.Indexes = indexes.ToArray( );
        }

        private static DbConstraintRuleEnum ParseConstraintRule( string stringConstraint )
        {
            // Case-insensitive match. An empty string (no ON clause) or anything else yields
            // NoAction.
            return stringConstraint.ToUpperInvariant( ) switch
            {
                "NO ACTION" => DbConstraintRuleEnum.NoAction ,
                "CASCADE" => DbConstraintRuleEnum.Cascade ,
                "RESTRICT" => DbConstraintRuleEnum.Restrict ,
                "SET NULL" => DbConstraintRuleEnum.SetNull ,
                "SET DEFAULT" => DbConstraintRuleEnum.SetDefault ,
                _ => DbConstraintRuleEnum.NoAction
            };
        }

        /// <summary>
        /// Builds the CREATE TABLE statement with fields in Order sequence, followed by statements
        /// for unique indexes only; non-unique indexes are not emitted.
        /// </summary>
        public string CreateTableSql( DbTableSchema table )
        {
            var primaryKeyColumns = new List<string>( );
            StringBuilder sb = new StringBuilder( );
            // With exactly one key column, the key is declared inline on that column. With
            // several, FieldDescriptionSql collects their quoted names for a table-level
            // constraint.
            bool oneFieldPk = table.Fields.Count( x => x.IsKey ) == 1;
            string tableName = DbReservedWord.QuoteReservedWord( table.TableName , Dialect );
            sb.AppendFormat( "CREATE TABLE {0} (\r\n" , tableName );
            bool needAddComa = false;
            foreach ( DbFieldSchema f in table.Fields.OrderBy( x => x.Order ) )
            {
                if ( needAddComa ) sb.AppendLine( "," );
                else needAddComa = true;

                FieldDescriptionSql( sb , table.TableName , f , oneFieldPk , primaryKeyColumns );
            }

            if ( primaryKeyColumns.Count > 1 )
            {
                if ( needAddComa ) sb.AppendLine( "," );
                else needAddComa = true;

                // For example, keys Id and PacketName on table I18n give "CONSTRAINT i18n_pk
                // PRIMARY KEY (Id,PacketName)".
                sb.AppendFormat( "CONSTRAINT {0}_pk PRIMARY KEY ({1})" , table.TableName.ToLowerInvariant( ) , string.Join( "," , primaryKeyColumns ) );
            }

            sb.AppendLine( ");" );

            if ( table.Indexes?.Length > 0 )
            {
                //Add only unique index
                foreach ( DbIndexSchema index in table.Indexes )
                {
                    if ( index.IsUnique ) sb.AppendLine( CreateIndexSql( table , index ) );
                }
            }
            
            return sb.ToString();
        }
        
        /// <summary>
        /// Appends one column definition: quoted name, the stored DbDataType verbatim, an optional
        /// inline key, the NULL or NOT NULL clause and an optional DEFAULT.
        /// </summary>
        static void FieldDescriptionSql( StringBuilder sb , string tableName , DbFieldSchema field , bool oneFieldPk , ICollection<string>? primaryKeyColumns )
        {
            var columnName = DbReservedWord.QuoteReservedWord( field.ColumnName , Dialect );
            sb.AppendFormat( "{0} " , columnName );
                
            sb.Append( field.DbDataType );
            
            // For example, "Id integer CONSTRAINT users_pk PRIMARY KEY AUTOINCREMENT NOT NULL".
            // SQLite accepts AUTOINCREMENT only on an INTEGER PRIMARY KEY column.
            if ( field.IsKey )
            {
                if ( oneFieldPk )
                {
                    sb.AppendFormat( " CONSTRAINT {0}_pk PRIMARY KEY" , tableName.ToLowerInvariant( ) );
                    if ( field.IsDbGenerated ) sb.Append( " AUTOINCREMENT" );
                }
                else
                {
                    // When the collection is null, as from AddFieldsSql, composite key columns are
                    // not recorded anywhere.
                    primaryKeyColumns?.Add( columnName );
                }
            }

            if ( field.IsNullable == false ) sb.Append( " NOT" );
            sb.Append( " NULL" );

            // DefaultValueAsString is written as is, so it must already be valid SQL text.
            if ( field.DefaultValueAsString != null ) sb.AppendFormat( " DEFAULT {0}" , field.DefaultValueAsString );
        }

        /// <summary>
        /// Emits a drop-if-exists before the create, so running the script again replaces the
        /// index. For example, "drop index if exists ix_a;" followed by "create unique index ix_a
        /// on users (Name asc, Age desc);". Index and column names are not quoted.
        /// </summary>
        public string CreateIndexSql( DbTableSchema table , DbIndexSchema index )
        {
            var sb = new StringBuilder( );

            sb.Append( "drop index if exists " ).Append( index.IndexName ).AppendLine( ";" );

            sb.Append( "create " );
            if ( index.IsUnique )
                sb.Append( "unique " );
            sb.Append( "index " );

            sb.Append( index.IndexName );

            sb.Append( " on " ).Append( DbReservedWord.QuoteReservedWord( table.TableName , Dialect ) ).Append( " (" );

            bool need = true;
            foreach ( var c in index.Columns.OrderBy( x => x.Order ) )
            {
                if ( need == true ) need = false;
                else sb.Append( ", " );
                sb.Append( c.Name );
                sb.Append( c.IsDesc == true ? " desc" : " asc" );
            }

            sb.Append( ");" );


            return sb.ToString( );
        }

        /// <summary>
        /// Unlike CreateIndexSql, this has no "if exists", so it fails when the index is missing.
        /// </summary>
        public string DropIndexSql( string indexName )
        {
            return "drop index " + indexName + ";";
        }

        /// <summary>
        /// The following change operations return explanatory text rather than SQL, so callers get
        /// a NOTE line where a statement would be.
        /// </summary>
        public string ChangeDefaultValueSql( DbSchemaComparisonResult.WrongFieldType fieldType )
        {
            return $"NOTE: Default value change is not implemented for SqLite. This should be done by creating a new table.";
        }

        public string ChangeNullableSql( DbSchemaComparisonResult.WrongFieldType fieldType )
        {
            return $"NOTE: Nullable state change is not implemented for SqLite. This should be done by creating a new table.";
        }

        public string ChangeFieldTypeSql( DbSchemaComparisonResult.WrongFieldType fieldType , string partitionTableName )
        {
            return $"NOTE: Field type change is not implemented for SqLite. This should be done by creating a new table.";
        }

        /// <summary>
        /// Emits one ALTER TABLE ... ADD statement per field.
        /// </summary>
        public string AddFieldsSql( string tableName , DbFieldSchema[ ] tableFields )
        {
            var sb = new StringBuilder( );
            tableName = DbReservedWord.QuoteReservedWord( tableName , Dialect );
            foreach ( var field in tableFields )
            {
                sb.Append( "alter table " );
                sb.Append( tableName );
                sb.Append( " add " );
                // Passing false for oneFieldPk and null for the key list means no PRIMARY KEY
                // clause is ever added here; the already-quoted table name is only used for inline
                // constraint names, which this path does not emit.
                FieldDescriptionSql( sb, tableName, field, false, null );
                
                sb.AppendLine( ";" );

            }

            return sb.ToString( );
        }

        /// <summary>
        /// Table and column names are quoted through DbReservedWord only when needed.
        /// </summary>
        public string DropTableSql( string tableName )
        {
            return "drop table " + DbReservedWord.QuoteReservedWord( tableName , Dialect ) + ";";
        }

        public string DropFieldSql( string tableName , string columnName )
        {
            return $"alter table {DbReservedWord.QuoteReservedWord( tableName , Dialect )} drop column {DbReservedWord.QuoteReservedWord( columnName , Dialect )};";
        }

        /// <summary>
        /// The message depends on whether the comparison found an existing key name; no SQL is
        /// produced either way.
        /// </summary>
        public string CreatePrimaryKeySql( DbSchemaComparisonResult.UnequalPrimaryKey missedPrimaryKey )
        {
            bool tableWithPkAlready = !string.IsNullOrWhiteSpace( missedPrimaryKey.ExistKeyName );
            if ( tableWithPkAlready )
                return "NOTE: Changing of Primary Keys is not implemented for SqLite";
            return "NOTE: Creating of Primary Keys is not implemented for SqLite";
        }

        public string CreatePrimaryKeySql( DbTableSchema table )
        {
            return "NOTE: Creating of Primary Keys is not implemented for SqLite";
        }

        public string DropPrimaryKeySql( DbTableSchema table )
        {
            return "NOTE: Creating of Primary Keys is not implemented for SqLite";
        }

        /// <summary>
        /// With partitions disabled, the partition methods below return null.
        /// </summary>
        public bool UseTablePartitions => false;

        public string CreatePartitionSql( DbDateRangePartitionSchema table )
        {
            return null;
        }

        public string[ ] AttachPartitions( DbTableSchema[ ] partitionTableNames )
        {
            return null;
        }

        public string[ ] DetachPartitions( DbTableSchema[ ] partitionTableNames )
        {
            return null;
        }

        /// <summary>
        /// Names are not quoted. For example, Users with "_old" gives "alter table Users rename to
        /// Users_old;".
        /// </summary>
        public string RenameTableWithSuffix( DbTableSchema table , string tableSuffix )
        {
            return $"alter table {table.TableName} rename to {table.TableName}{tableSuffix};";
        }

        public string FixTableOwnerSql( DbSchemaComparisonResult.FixTableOwner fixTableOwner )
        {
            return "NOTE: This method is not implemented for SQLite.";
        }

        /// <summary>
        /// The declared type is computed from ConvertTo when it is set, otherwise from the runtime
        /// type. Precision and scale go into the schema but are not passed to GetDbTypeName.
        /// </summary>
        public DbFieldSchema GetDbFieldSchema( string columnName , Type runtimeValueType , string runtimeMemberName , bool isNullable , DbBackendColumnAttribute dbFieldAttr )
        {
            return new DbFieldSchema(Dialect, columnName , runtimeValueType , runtimeMemberName , dbFieldAttr.IsKey , isNullable , dbFieldAttr.MaxLength , dbFieldAttr.FixedLength , dbFieldAttr.NumericPrecision , dbFieldAttr.NumericScale , dbFieldAttr.IsDbAutogenerate , dbFieldAttr.Order , dbFieldAttr.Default , dbFieldAttr.ConvertTo , GetDbTypeName(dbFieldAttr.ConvertTo?? runtimeValueType, dbFieldAttr.IsKey, dbFieldAttr.IsDbAutogenerate, dbFieldAttr.MaxLength, dbFieldAttr.FixedLength, null, null, dbFieldAttr.DateTimeKindProcessing ) );
        }

        /// <summary>
        /// Expects a string: it cuts at a "::" cast that is not at position 0, then removes one
        /// pair of surrounding single quotes. For example, "'N'::bpchar" becomes "'N'" and then
        /// "N".
        /// </summary>
        internal static object TrimCasts( object o )
        {
            string s = (string)o;
            int castIndex = s?.IndexOf( "::" , StringComparison.Ordinal ) ?? -1;
            if ( castIndex > 0 ) s = s.Substring( 0 , castIndex );
            if ( s?.StartsWith( "'" ) == true && s.EndsWith( "'" ) ) s = s.Substring( 1 , s.Length - 2 );
            o = s;
            return o;
        }
    }
}
