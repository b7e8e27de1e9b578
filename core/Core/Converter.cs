using System;
using System.Reflection;

namespace Welririx.Core
{
	/// <summary>
	/// Conversions between loosely typed values.
	/// </summary>
	public static class Converter
	{
		/// <summary>The text of the value; null gives an empty string.</summary>
		public static string CastToString(object value)
		{
			return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value);
		}

		/// <summary>
		/// The moniker of the component class a type stands for: the class's full name, or for an
		/// interface IX the class X of the same namespace.
		/// </summary>
		public static string GetMonikerName(this Type type)
		{
			if (type.IsInterface && type.Name.StartsWith("I"))
				return type.Namespace + "." + type.Name.Substring(1);
			return type.FullName;
		}
	}

	/// <summary>
	/// Reflection helpers to read and write the fields and properties of an object.
	/// </summary>
	public static class MethodSet
	{
		private const BindingFlags MemberFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

		public static object GetObjectMemberValue(object obj, string memberName)
		{
			MemberInfo member = (MemberInfo)obj.GetType().GetProperty(memberName, MemberFlags) ?? obj.GetType().GetField(memberName, MemberFlags);
			return member == null ? null : GetObjectMemberInfoValue(obj, member);
		}

		/// <summary>The value of a field or property; null for indexers.</summary>
		public static object GetObjectMemberInfoValue(object obj, MemberInfo member)
		{
			FieldInfo field = member as FieldInfo;
			if (field != null)
				return field.GetValue(field.IsStatic ? null : obj);
			PropertyInfo property = member as PropertyInfo;
			if (property != null && property.CanRead && property.GetIndexParameters().Length == 0)
				return property.GetValue(property.GetGetMethod().IsStatic ? null : obj, null);
			return null;
		}

		public static T GetTypeAttribute<T>(MemberInfo member, bool inherit) where T : Attribute
		{
			return (T)Attribute.GetCustomAttribute(member, typeof(T), inherit);
		}

		/// <summary>The one member of the type with the name; null when none or several match.</summary>
		public static MemberInfo GetTypeMemberInfo(Type type, string name, MemberTypes memberTypes, BindingFlags flags)
		{
			MemberInfo[] members = type.GetMember(name, memberTypes, flags);
			return members.Length == 1 ? members[0] : null;
		}

		public static Type GetMemberInfoType(MemberInfo member)
		{
			FieldInfo field = member as FieldInfo;
			return field != null ? field.FieldType : ((PropertyInfo)member).PropertyType;
		}

		/// <summary>Sets a field or property; null sets a value type to its default. Works on boxed structs.</summary>
		public static void SetObjectMemberInfoValue(ref object obj, MemberInfo member, object value)
		{
			Type type = GetMemberInfoType(member);
			if (value == null && type.IsValueType)
				value = Activator.CreateInstance(type);
			FieldInfo field = member as FieldInfo;
			if (field != null)
				field.SetValue(obj, value);
			else
				((PropertyInfo)member).SetValue(obj, value, null);
		}
	}
}
