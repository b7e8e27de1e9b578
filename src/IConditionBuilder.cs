namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// Builds a condition object of type <typeparamref name="T"/> from name and value pairs.
	/// </summary>
	public interface IConditionBuilder<T>
	{
		/// <summary>Starts from the given condition object.</summary>
		void BuildFor(T condition);
		/// <summary>Sets the named member from its stored value.</summary>
		void Apply(string name, string value);
		/// <summary>Returns the condition object built.</summary>
		T GetCondition();
	}
}
