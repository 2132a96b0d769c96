using Xunit;

// The tests share one licence state and one local server: they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
