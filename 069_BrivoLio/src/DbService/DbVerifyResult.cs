/*
 * Carries the outcome of checking a live database schema against a reference schema: both schemas,
 * the comparison taken before and after processing, an optional result code, and the text lines
 * produced along the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrivoLio.DbService
{
    public class DbVerifyResult
    {
        public DbVerifyResult(
            DbSchema databaseSchema, 
            DbSchema referenceSchema,
            DbSchemaComparisonResult initialComparisonResult, 
            DbSchemaComparisonResult finalComparisonResult,
            SingleFunctionResultEnum? result, 
            IEnumerable<string> processingOutput)
        {
            DatabaseSchema = databaseSchema;
            ReferenceSchema = referenceSchema;
            InitialComparisonResult = initialComparisonResult;
            FinalComparisonResult = finalComparisonResult;
            Result = result;
            // An array argument is kept without copying, any other sequence is copied, and null
            // becomes an empty array, so ProcessingOutput is never null right after construction.
            ProcessingOutput = processingOutput as string[] ?? processingOutput?.ToArray() ?? Array.Empty<string>();

        }

        public DbSchema DatabaseSchema { get; }
        public DbSchema ReferenceSchema { get; }
        public DbSchemaComparisonResult InitialComparisonResult { get; }
        public DbSchemaComparisonResult FinalComparisonResult { get; }

        public string[] ProcessingOutput { get; set; }
        public SingleFunctionResultEnum? Result { get; set; }
    }
}
