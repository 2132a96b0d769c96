/*
 * Names the stages and outcomes a refactoring operation can report.
 */
namespace Devart.DbForge
{
	public enum RefactorPhase
	{
		DependencyCheck,
		DependenciesReady,
		ScriptGeneration,
		ScriptExecution,
		Completed,
		Canceled,
		Failed,
		ScriptExecutionFailed
	}
}
