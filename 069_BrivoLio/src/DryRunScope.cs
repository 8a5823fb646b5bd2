/*
 * Holds dry-run mode on a DataContext for a using block, and turns it off on disposal only when
 * this scope's enabling call returned true.
 */
using System;

namespace BrivoLio
{
    public class DryRunScope : IDisposable 
    {
        private readonly bool _ownToken;
        private readonly DataContext _context;

        public DryRunScope(DataContext context)
        {
            // A false result leaves _context null, so Dispose then changes nothing.
            if (context.SetDryRun(true))
            {
                _ownToken = true;
                _context = context;
            }
        }

        public void Dispose()
        {
            if (_context != null && _ownToken)
                _context.SetDryRun(false);
        }
    }
}
