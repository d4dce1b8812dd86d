using Xunit;

// The program's classes keep their state in statics and share one database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
