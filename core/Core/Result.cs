using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace Welririx.Core
{
	/// <summary>
	/// Severity of a result entry. Error and every value above it count as a failure.
	/// </summary>
	public enum ResultSeverity
	{
		Success = 0,
		Verbose = 1,
		Warning = 2,
		WARNING = Warning,
		Error = 3,
		ERROR = Error,
		ValidationError = 4,
		Exception = 5,
		ThreadError = 6,
		Critical = 7,
		SevereError = 8
	}

	/// <summary>
	/// Well known result codes.
	/// </summary>
	public enum ResultValue
	{
		SET_CMPCOL_VALUE_INVALID = 28011
	}

	/// <summary>
	/// One entry of a result: a code, a severity, a message and the source that raised it.
	/// </summary>
	[Serializable]
	public class ResultEntry
	{
		public long Code { get; private set; }
		public ResultSeverity Severity { get; private set; }
		public string Message { get; private set; }
		public string Source { get; private set; }
		[NonSerialized]
		private Exception _exception;
		public Exception Exception { get { return _exception; } }

		public ResultEntry(object source, long code, ResultSeverity severity, string message, Exception exception)
		{
			Source = source == null ? null : (source as string ?? source.GetType().FullName);
			Code = code;
			Severity = severity;
			Message = message ?? (exception == null ? null : exception.ToString());
			_exception = exception;
		}

		public bool IsFailure
		{
			get { return Severity >= ResultSeverity.Error; }
		}
	}

	/// <summary>
	/// The outcome of an operation: a list of entries, combined with + and Add.
	/// </summary>
	[Serializable]
	public class Result
	{
		private readonly List<ResultEntry> _entries = new List<ResultEntry>();
		private bool _noDataFound;

		private Result() { }

		public Result(long code, ResultSeverity severity, string message) : this(null, code, severity, message, null) { }
		public Result(long code, ResultSeverity severity, Exception exception) : this(null, code, severity, null, exception) { }
		public Result(object source, long code, ResultSeverity severity, string message) : this(source, code, severity, message, null) { }
		public Result(object source, long code, ResultSeverity severity, Exception exception) : this(source, code, severity, null, exception) { }
		public Result(object source, long code, ResultSeverity severity, string message, Exception exception)
		{
			_entries.Add(new ResultEntry(source, code, severity, message, exception));
		}

		/// <summary>A new successful result on every read.</summary>
		public static Result Success
		{
			get { return new Result(); }
		}

		/// <summary>A new successful result that reports that no data was found.</summary>
		public static Result NoDataFound
		{
			get { return new Result { _noDataFound = true }; }
		}

		public bool HasFailed
		{
			get { return _entries.Any(e => e.IsFailure); }
		}

		public bool IsSuccess
		{
			get { return !HasFailed; }
		}

		public bool IsNoDataFound
		{
			get { return _noDataFound; }
		}

		public int Count
		{
			get { return _entries.Count; }
		}

		/// <summary>The entry at the index; entry 0 of a result without entries is a success with code 0.</summary>
		public ResultEntry this[int index]
		{
			get { return index == 0 && _entries.Count == 0 ? new ResultEntry(null, 0, ResultSeverity.Success, null, null) : _entries[index]; }
		}

		public string Description
		{
			get { return string.Join(Environment.NewLine, _entries.Where(e => e.Message != null).Select(e => e.Message)); }
		}

		/// <summary>Appends the entries of the other result to this one and returns this result.</summary>
		public Result Add(Result other)
		{
			if (other != null)
			{
				_entries.AddRange(other._entries);
				_noDataFound |= other._noDataFound;
			}
			return this;
		}

		public static Result operator +(Result left, Result right)
		{
			Result sum = new Result();
			sum.Add(left);
			sum.Add(right);
			return sum;
		}

		/// <summary>Throws a ResultException when the result has failed.</summary>
		public Result Assert()
		{
			return Assert(null);
		}

		public Result Assert(string message)
		{
			if (HasFailed)
				throw new ResultException(this, message);
			return this;
		}

		public static bool operator ==(Result left, Result right)
		{
			if (ReferenceEquals(left, right))
				return true;
			if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
				return false;
			return left._noDataFound == right._noDataFound
				&& left._entries.Select(e => new { e.Code, e.Severity }).SequenceEqual(right._entries.Select(e => new { e.Code, e.Severity }));
		}

		public static bool operator !=(Result left, Result right)
		{
			return !(left == right);
		}

		public override bool Equals(object obj)
		{
			return this == (obj as Result);
		}

		public override int GetHashCode()
		{
			return _entries.Count;
		}

		public override string ToString()
		{
			StringBuilder text = new StringBuilder(IsSuccess ? "Success" : "Failed");
			foreach (ResultEntry entry in _entries)
				text.AppendFormat("; {0} {1}: {2}", entry.Severity, entry.Code, entry.Message);
			return text.ToString();
		}
	}

	/// <summary>
	/// An exception that carries a failed result.
	/// </summary>
	[Serializable]
	public class ResultException : Exception
	{
		public Result Result { get; private set; }

		public ResultException(Result result) : this(result, null) { }

		public ResultException(Result result, string message)
			: base(string.IsNullOrEmpty(message) ? result.ToString() : message + ": " + result)
		{
			Result = result;
		}

		protected ResultException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Result = (Result)info.GetValue("Result", typeof(Result));
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Result", Result);
		}
	}
}
