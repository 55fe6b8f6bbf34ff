// Replacement of the VB runtime for Mono: the compiler services that Sharp Slope's converted VB code calls.
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}

	public sealed class Conversions
	{
		public static string ToString(object Value)
		{
			return Convert.ToString(Value, CultureInfo.CurrentCulture);
		}

		public static double ToDouble(string Value)
		{
			return Parse(Value, Text => double.Parse(Text, NumberStyles.Any, CultureInfo.CurrentCulture));
		}

		/// <summary>
		/// Rounds half to even, as VB's CInt does
		/// </summary>
		public static int ToInteger(string Value)
		{
			return checked((int)Math.Round(ToDouble(Value)));
		}

		internal static object ChangeType(object Expression, Type TargetType)
		{
			return Convert.ChangeType(Expression, TargetType, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Nothing reads as 0; text that is no number cannot be cast
		/// </summary>
		private static T Parse<T>(string Value, Func<string, T> Parser)
		{
			if (Value == null)
			{
				return default(T);
			}
			try
			{
				return Parser(Value);
			}
			catch (FormatException Error)
			{
				throw new InvalidCastException("Conversion from string \"" + Value + "\" to type '" + typeof(T).Name + "' is not valid.", Error);
			}
		}
	}

	public sealed class Operators
	{
		/// <summary>
		/// Nothing equals ""; -1, 0 or 1
		/// </summary>
		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			// With TextCompare this stub compares ordinally, ignoring case; the VB runtime
			// compares in the current culture, ignoring case, kana type and width.
			return Math.Sign(string.Compare(Left ?? "", Right ?? "", TextCompare ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
		}
	}

	public sealed class NewLateBinding
	{
		public static object LateGet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack)
		{
			return LateCall(Instance, Type, MemberName, Arguments, ArgumentNames, TypeArguments, CopyBack, false);
		}

		/// <summary>
		/// Calls the public property or method of that name, case ignored, with each argument converted to its parameter's type
		/// </summary>
		public static object LateCall(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack, bool IgnoreReturn)
		{
			// Type, ArgumentNames, TypeArguments and CopyBack are ignored here, so ByRef arguments
			// are never copied back into Arguments as the VB runtime does.
			var Flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
			var Property = Instance.GetType().GetProperty(MemberName, Flags);
			var Member = Property != null ? Property.GetGetMethod() : Instance.GetType().GetMethod(MemberName, Flags);
			if (Member == null)
			{
				throw new MissingMemberException(Instance.GetType().FullName, MemberName);
			}
			var Parameters = Member.GetParameters();
			var Values = new object[Parameters.Length];
			for (int Index = 0; Index < Parameters.Length; Index++)
			{
				var ParameterType = Parameters[Index].ParameterType;
				Values[Index] = Conversions.ChangeType(Arguments[Index], ParameterType.IsByRef ? ParameterType.GetElementType() : ParameterType);
			}
			object Result = null;
			try
			{
				Result = Member.Invoke(Instance, Values);
			}
			catch (TargetInvocationException Error)
			{
				ExceptionDispatchInfo.Capture(Error.InnerException).Throw();
			}
			return Result;
		}
	}

	public sealed class ProjectData
	{
		/// <summary>
		/// The current error, as VB's Err holds it
		/// </summary>
		[ThreadStatic]
		internal static Exception ProjectError;

		public static void SetProjectError(Exception ex, int lErl)
		{
			// lErl is dropped here; the VB runtime keeps it as Err.Erl.
			ProjectError = ex;
		}

		public static void ClearProjectError()
		{
			ProjectError = null;
		}
	}
}
