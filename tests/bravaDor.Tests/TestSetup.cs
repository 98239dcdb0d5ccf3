using Xunit;

// The windows of the program share one UI thread under Mono: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
