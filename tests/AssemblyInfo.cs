using Xunit;

// The forms share one display and one Windows Forms driver.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
