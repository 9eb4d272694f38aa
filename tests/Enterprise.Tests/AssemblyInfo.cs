using Xunit;

// WinForms on Mono must not run tests in parallel; the database tests share tables too.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
