using Xunit;

// The tests share the console's registry keys, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
