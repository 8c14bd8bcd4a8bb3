using Xunit;

// The program keeps its state in singletons and statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
