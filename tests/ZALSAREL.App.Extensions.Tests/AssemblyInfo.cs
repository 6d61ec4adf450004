// The tests point the settings folder (and TELVIRIX) at their own folders through process-wide
// environment variables, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
