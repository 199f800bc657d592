using Xunit;

// The portal tests render real pages against one in-process API each and wait on them; run one class at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
