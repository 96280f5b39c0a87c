// WinForms controls in parallel tests crash libgdiplus under Mono.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
