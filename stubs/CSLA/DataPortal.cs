// Stand-in for the CSLA 1.x framework, written for this project: the data portal, run in-process.
using System;
using System.Reflection;

namespace CSLA
{
	public static class DataPortal
	{
		// Criteria classes are nested in the business class that the portal creates.
		public static object Fetch(object Criteria)
		{
			object obj = CreateBusinessObject(Criteria);
			CallMethod(obj, "DataPortal_Fetch", Criteria);
			return obj;
		}

		// The object updates itself and is handed back; its own DataPortal_Update marks it old or new.
		public static object Update(object obj)
		{
			CallMethod(obj, "DataPortal_Update");
			return obj;
		}

		public static void Delete(object Criteria)
		{
			CallMethod(CreateBusinessObject(Criteria), "DataPortal_Delete", Criteria);
		}

		private static object CreateBusinessObject(object criteria)
		{
			return Activator.CreateInstance(criteria.GetType().DeclaringType, true);
		}

		// An exception thrown by the method reaches the caller wrapped in a TargetInvocationException.
		private static void CallMethod(object obj, string method, params object[] parameters)
		{
			Type[] types = Array.ConvertAll(parameters, p => typeof(object));
			obj.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null).Invoke(obj, parameters);
		}
	}
}
