// Tests that start a control core of their own run one at a time: a data context reaches the core
// through the process-wide default connection, which each start points at its own core.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
