namespace MivoNix.Options;

/// <summary>
/// Job dispatch algorithm of a job queue (<see cref="JobQueueOptions.DequeueAlgorithm"/>).
/// </summary>
public enum DequeueAlgorithmEnum : byte
{
    /// <summary>
    /// By weight: the priority's base weight grown by how late the job is (0, the default).
    /// </summary>
    Algorithm0 = 0,
    /// <summary>
    /// Round robin over the priority queues, each taking priority + 1 jobs per turn.
    /// </summary>
    Algorithm1 = 1,
}
