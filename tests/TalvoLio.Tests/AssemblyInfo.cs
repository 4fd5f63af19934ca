using Xunit;

// The tests share fixed local ports and Mono's process-wide configuration: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
