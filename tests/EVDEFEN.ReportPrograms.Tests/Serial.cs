// The tests share the control core's default client connection, the settings cache and
// System.Drawing's native library (not thread-safe): they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
