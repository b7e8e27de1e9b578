using System;
using System.Linq.Expressions;

namespace Welririx.Core.Expressions
{
	/// <summary>
	/// Reads names out of lambda expressions.
	/// </summary>
	public static class ExpressionService
	{
		/// <summary>The name of the member the expression reads, e.g. "Date" for c => c.Date.</summary>
		public static string GetMemberAccessName<T>(Expression<Func<T, object>> expression)
		{
			Expression body = expression.Body;
			UnaryExpression convert = body as UnaryExpression;
			if (convert != null && convert.NodeType == ExpressionType.Convert)
				body = convert.Operand;
			return ((MemberExpression)body).Member.Name;
		}
	}
}
