using Xunit;

// The tests share one database, one service locator, the signed-in user and the SMTP stand-in's port: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
