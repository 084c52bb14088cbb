// Stand-in for UnityScript's and Boo's runtime helpers (UnityScript.Lang, Boo.Lang.Runtime), which
// came with Unity and are not here: the late-bound calls and operators the scripts make.
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>Calls the method of that name and argument count; an IEnumerator result on a script becomes its coroutine.</summary>
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			if (target == null)
				throw new NullReferenceException("Invoke of " + name + " on a missing object");
			foreach (MethodInfo m in target.GetType().GetMethods(Members))
				if (m.Name == name && m.GetParameters().Length == args.Length) {
					object result = Engine.Invoke(target, m, args);
					if (result is IEnumerator steps && scriptBaseType.IsInstanceOfType(target))
						return ((MonoBehaviour)target).StartCoroutine(steps);
					return result;
				}
			throw new MissingMethodException(target.GetType().Name, name);
		}

		/// <summary>A property or field of the target.</summary>
		public static object GetProperty(object target, string name)
		{
			PropertyInfo p = target.GetType().GetProperty(name, Members);
			return p != null ? p.GetValue(target) : target.GetType().GetField(name, Members).GetValue(target);
		}
	}

	public static class Extensions
	{
		public static int get_length(Array array) => array.Length;
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static bool IsNumber(object o) => o is int || o is float || o is double || o is long || o is short || o is byte;

		/// <summary>Numbers compare by value across types; anything else by Equals.</summary>
		public static bool EqualityOperator(object lhs, object rhs) =>
			IsNumber(lhs) && IsNumber(rhs) ? Convert.ToDouble(lhs) == Convert.ToDouble(rhs) : Equals(lhs, rhs);

		/// <summary>Numbers in the wider type, strings joined, else the operand types' own operator.</summary>
		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			if (IsNumber(lhs) && IsNumber(rhs)) {
				double a = Convert.ToDouble(lhs), b = Convert.ToDouble(rhs);
				double r = operatorName == "op_Addition" ? a + b : operatorName == "op_Subtraction" ? a - b
					: operatorName == "op_Multiply" ? a * b : operatorName == "op_Division" ? a / b
					: throw new ArgumentException("No number operator " + operatorName);
				if (lhs is double || rhs is double) return r;
				if (lhs is float || rhs is float) return (float)r;
				if (lhs is long || rhs is long) return (long)r;
				return (int)r;
			}
			if (operatorName == "op_Addition" && (lhs is string || rhs is string))
				return lhs + "" + rhs;
			foreach (object operand in new[] { lhs, rhs })
				foreach (MethodInfo m in operand.GetType().GetMethods(BindingFlags.Static | BindingFlags.Public))
					if (m.Name == operatorName && m.GetParameters().Length == 2
						&& m.GetParameters()[0].ParameterType.IsInstanceOfType(lhs) && m.GetParameters()[1].ParameterType.IsInstanceOfType(rhs))
						return Engine.Invoke(null, m, new[] { lhs, rhs });
			throw new ArgumentException("No operator " + operatorName + " for " + lhs.GetType().Name + " and " + rhs.GetType().Name);
		}

		public static int UnboxInt32(object value) => Convert.ToInt32(value);
		public static float UnboxSingle(object value) => Convert.ToSingle(value);
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}
