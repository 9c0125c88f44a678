// The stand-in for the Welririx host framework: results, the fixed user and conversions.
using System;

namespace Welririx.Core
{
	public enum ResultSeverity { Information, Warning, Error }

	/// <summary>Outcome of a host or component call. "+" keeps the worst of the two.</summary>
	public class Result
	{
		public Result(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message;
		}

		public long Code { get; private set; }
		public ResultSeverity Severity { get; private set; }
		public string Message { get; private set; }
		public bool IsNoDataFound { get; private set; }

		/// <summary>Nothing worse than Information happened.</summary>
		public bool IsSuccess { get { return Severity == ResultSeverity.Information; } }

		public static Result Success { get { return new Result(0, ResultSeverity.Information, null); } }

		public static Result NoDataFound(string what)
		{
			return new Result(0, ResultSeverity.Warning, "No data found: " + what) { IsNoDataFound = true };
		}

		public static Result Failed(string message)
		{
			return new Result(1, ResultSeverity.Error, message);
		}

		public static Result operator +(Result a, Result b)
		{
			if (a == null) return b;
			if (b == null) return a;
			Result worst = b.Severity > a.Severity ? b : a;
			return new Result(worst.Code, worst.Severity, worst.Message) { IsNoDataFound = a.IsNoDataFound || b.IsNoDataFound };
		}

		public override string ToString()
		{
			return (Severity + (Code != 0 ? " " + Code : "") + (Message != null ? " " + Message : "")).Trim();
		}
	}

	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null) return 0;
			if (value is int) return (int) value;
			int i;
			return int.TryParse(Convert.ToString(value).Trim(), out i) ? i : 0;
		}
	}
}

namespace Welririx.Security.Kernel
{
	/// <summary>Sign-in is not rebuilt: the stand-in has one fixed current user.</summary>
	public class User
	{
		public static readonly User Current = new User("host");

		public User(string name) { Name = name; }

		public string Name { get; private set; }

		public override string ToString() { return Name; }
	}
}
