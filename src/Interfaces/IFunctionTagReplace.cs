/*
 * Contract for reading a collection of strings out of a function-and-parameter string, and for
 * building a new string from it given original and replacement data.
 */
using System.Collections.Generic;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
	public interface IFunctionTagReplace
	{
		ICollection<string> Get(string functionAndParameter);
		string Set(string fuctionAndParameter, string originalData, string replaceData);
	}
}
