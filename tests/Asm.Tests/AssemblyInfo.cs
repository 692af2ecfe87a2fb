using Xunit;

// The tests share AsmShell, the static command line and the message boxes of one UI thread, so
// they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
