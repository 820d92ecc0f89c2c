/*
 * Contract for saving a provider's function-and-parameter string onto a command-source component.
 */
using System.Windows.Input;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
	public interface IFunctionLinkSaveStrategy
	{
		void Save(ICommandSource component, string provider, string functionAndParameter);
	}
}
