// Stand-in for the platform's Dorlalix.P5.Interop.KeFore interop assembly, which can't be had
// here: only the types that the ForeNet library names, with no members.
namespace Dorlalix.P5.Interop.KeFore;

/// <summary>A task of the scheduler.</summary>
public interface IScheduledTask { }

/// <summary>The settings of a scheduled task.</summary>
public interface IScheduledTaskProperties { }

/// <summary>One run of a scheduled task.</summary>
public interface IScheduledInvoke { }

/// <summary>The results of a scheduled task.</summary>
public interface IScheduledTaskResults { }

/// <summary>One result of a scheduled task.</summary>
public interface IScheduledTaskResult { }

/// <summary>The state of a scheduled task.</summary>
public enum ScheduledTaskState { }
