using Xunit;

// WinForms under Mono keeps one message loop: the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
