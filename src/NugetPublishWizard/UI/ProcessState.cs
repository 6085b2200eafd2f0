/*
 * Enums naming a task's run state, a spinner's display state, and an outcome that includes a
 * warning level.
 */
namespace NugetPublishWizard.UI
{
    public enum ProcessState
    {
        NotStarted,
        Running,
        Finished
    }

    public enum SpinningProgressState
    {
        Working,
        Success,
        Failed
    }

    public enum ProcessResult
    {
        Success,
        Failed,
        None,
        Warning
    }
}
