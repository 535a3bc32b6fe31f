#pragma warning disable 1591

using System;
using System.Linq;

namespace Almevia.Framework.News
{
	
	
	/// <summary>
	///  This should be called in OnCreate() of every Activity class
	/// </summary>
	public static class ResourceIdManager
	{
		
		private static bool _idInitialized = false;
		
		public static void UpdateIdValues()
		{
			if (_idInitialized)
			{
				return;
			}
			var assembly = System.Reflection.Assembly.GetExecutingAssembly();
			
			// Find what appears to be the class created by the Resource Designer
			// When using library type projects, we must locate the class via
			// reflection as the specific resource designer class is not guaranteed
			// to have a known, or consistent, class name.
			Func<System.Reflection.Assembly, System.Type> findResourceClassForAssembly =
					ass => ass.GetCustomAttributes(typeof(Android.Runtime.ResourceDesignerAttribute), true)
						.Select(ca => ca as Android.Runtime.ResourceDesignerAttribute)
						.Where(ca => ca != null && ca.IsApplication)
						.Select(ca => ass.GetType(ca.FullName))
						.Where(ty => ty != null)
						.FirstOrDefault();
			
			// Locate the appropriate Resource class
			Type type = findResourceClassForAssembly(assembly);
			
			// Fallback to AppDomain search: required for library projects
			// Note: this code can possibly return the wrong resource class, 
			// ingesting the wrong id range for the current assembly.
			if (type == null)
			{
				type = System.AppDomain.CurrentDomain.GetAssemblies()
						.Select(ass => findResourceClassForAssembly(ass))
						.Where(ty => ty != null)
						.FirstOrDefault();
			}
			
			// Invoke the UpdateIdValues method, found only on the Resource class created 
			// by the Resource Designer.
			if (type != null)
			{
				type.GetMethod("UpdateIdValues").Invoke(null, new object[] { });
			}
			_idInitialized = true;
		}
	}
}
#pragma warning restore 1591
