using Xunit;

// The tests share static state of the program's classes, files of the Language folder and the
// screen, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
