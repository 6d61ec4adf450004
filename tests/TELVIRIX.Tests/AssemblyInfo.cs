// The tests point TELVIRIX at their folders through process-wide environment variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
