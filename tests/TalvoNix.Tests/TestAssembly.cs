using Xunit;

// The program's singletons, the registry's keep-alive settings and the WinForms thread are shared by
// the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
