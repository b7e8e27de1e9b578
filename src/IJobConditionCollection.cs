namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// The conditions of a job (<see cref="JobConditionCollection"/>).
	/// </summary>
	public interface IJobConditionCollection : IJobConditionCollectionBase
	{
		/// <summary>Builds a condition object from the conditions.</summary>
		T GetCondition<T>(IConditionBuilder<T> builder) where T : new();
		/// <summary>Stores the members of a condition object as conditions.</summary>
		void SetCondition<T>(T condition) where T : new();
	}
}
