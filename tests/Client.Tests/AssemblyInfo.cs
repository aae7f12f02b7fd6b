using Xunit;

// The client keeps its state in singletons, as the engine-hosted game does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
