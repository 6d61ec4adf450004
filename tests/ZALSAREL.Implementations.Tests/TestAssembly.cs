// Several tests point process-wide environment variables (the app's local folder, service ports)
// at their own temporary folders and stand-ins, so the classes must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
