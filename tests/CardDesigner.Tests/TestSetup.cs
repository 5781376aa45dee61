using Xunit;

// Mono's Windows Forms keeps one X11 connection for the process: forms are made one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
