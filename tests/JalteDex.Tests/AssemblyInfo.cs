using Xunit;

// The tests share one Windows Forms message loop and one settings folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
