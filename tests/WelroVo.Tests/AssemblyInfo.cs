using Xunit;

// Localization.Language and the add-in's menu flags are process-wide, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
