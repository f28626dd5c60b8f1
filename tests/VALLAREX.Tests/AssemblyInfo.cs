using Xunit;

// The tests share the program's data folder (<CommonApplicationData>/ZenririxDiagnosticTools): run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
