// The tests build workbooks with EPPlus, whose text measuring goes through System.Drawing's native
// library on Linux, which is not thread-safe: two at once crashed the test host (SIGSEGV).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
