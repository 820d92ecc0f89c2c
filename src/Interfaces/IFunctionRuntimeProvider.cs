/*
 * Contract to test whether a function-and-parameter string can run, and to run it with execution
 * arguments.
 */
namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
	public interface IFunctionRuntimeProvider
	{
		bool CanExecute(string functionAndParameter);
		void Execute(string functionAndParameter, ExecutionArgs execArgs);
	}
}
