namespace Welririx.Core.BatchProcessing
{
	/// <summary>
	/// One named condition value of a job (<see cref="JobCondition"/>).
	/// </summary>
	public interface IJobCondition : IJobConditionBase
	{
		/// <summary>The job the condition belongs to.</summary>
		IJob Job { get; set; }
		/// <summary>Name of the condition member.</summary>
		string PropertyName { get; set; }
		/// <summary>Value shown to users.</summary>
		string ReadableValue { get; set; }
		/// <summary>Stored value, as text or XML.</summary>
		string Value { get; set; }
		/// <summary>Moniker of the component the value refers to.</summary>
		string ValueMoniker { get; set; }
	}
}
