using System;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The values that stand for "no value" in component data. A column holding one of them is null.
	/// </summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public const decimal DecimalDefault = 0m;
		public const double DoubleDefault = 0.0;
		public const bool BoolDefault = false;
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}
