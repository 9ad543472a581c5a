// The stand-in phone's state is shared by the whole JVM, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]
