/*
 * Maps Java class names from the com/viewpagerindicator package to managed types for the Android
 * runtime. RegisterPackages hands TypeManager a converter for that package prefix. When
 * TypeManager asks it about a Java class name, the converter builds its mapping table if needed,
 * then Lookup finds the managed type name and loads it with Type.GetType.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Each entry is a "javaName:managedName" string; the field stays null until the first
		/// lookup fills it, and later lookups reuse it.
		/// </summary>
		private static string[] package_com_viewpagerindicator_mappings;

		public static void RegisterPackages ()
		{
			// The package array and the converter array are paired by index, so the converter at
			// position 0 serves the "com/viewpagerindicator" prefix.
			TypeManager.RegisterPackages (
					new string [] {"com/viewpagerindicator"},
					new Converter<string,Type> [] {
						lookup_com_viewpagerindicator_package
					});
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no mapping yields null here without calling Type.GetType.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		private static Type lookup_com_viewpagerindicator_package (string klass)
		{
			// For example, "com/viewpagerindicator/IconPageIndicator" pairs with
			// "ViewPagerIndicator.IconPageIndicator", and a nested Java class written with "$"
			// pairs with a managed name written with "/".
			if (package_com_viewpagerindicator_mappings == null) package_com_viewpagerindicator_mappings = new string[]{
				"com/viewpagerindicator/CirclePageIndicator" + ":" + "ViewPagerIndicator.CirclePageIndicator",
				"com/viewpagerindicator/CirclePageIndicator" + ":" + "ViewPagerIndicator.CirclePageIndicator",
				"com/viewpagerindicator/CirclePageIndicator$SavedState" + ":" + "ViewPagerIndicator.CirclePageIndicator/SavedState",
				"com/viewpagerindicator/IconPageIndicator" + ":" + "ViewPagerIndicator.IconPageIndicator",
				"com/viewpagerindicator/IconPageIndicator" + ":" + "ViewPagerIndicator.IconPageIndicator",
				"com/viewpagerindicator/LinePageIndicator" + ":" + "ViewPagerIndicator.LinePageIndicator",
				"com/viewpagerindicator/LinePageIndicator" + ":" + "ViewPagerIndicator.LinePageIndicator",
				"com/viewpagerindicator/LinePageIndicator$SavedState" + ":" + "ViewPagerIndicator.LinePageIndicator/SavedState",
				"com/viewpagerindicator/TabPageIndicator" + ":" + "ViewPagerIndicator.TabPageIndicator",
				"com/viewpagerindicator/TabPageIndicator" + ":" + "ViewPagerIndicator.TabPageIndicator",
				"com/viewpagerindicator/TabPageIndicator$TabView" + ":" + "ViewPagerIndicator.TabPageIndicator/TabView",
				"com/viewpagerindicator/TitlePageIndicator" + ":" + "ViewPagerIndicator.TitlePageIndicator",
				"com/viewpagerindicator/TitlePageIndicator" + ":" + "ViewPagerIndicator.TitlePageIndicator",
				"com/viewpagerindicator/TitlePageIndicator$IndicatorStyle" + ":" + "ViewPagerIndicator.TitlePageIndicator/IndicatorStyle",
				"com/viewpagerindicator/TitlePageIndicator$LinePosition" + ":" + "ViewPagerIndicator.TitlePageIndicator/LinePosition",
				"com/viewpagerindicator/TitlePageIndicator$SavedState" + ":" + "ViewPagerIndicator.TitlePageIndicator/SavedState",
				"com/viewpagerindicator/UnderlinePageIndicator" + ":" + "ViewPagerIndicator.UnderlinePageIndicator",
				"com/viewpagerindicator/UnderlinePageIndicator" + ":" + "ViewPagerIndicator.UnderlinePageIndicator",
				"com/viewpagerindicator/UnderlinePageIndicator$SavedState" + ":" + "ViewPagerIndicator.UnderlinePageIndicator/SavedState",
			};
			return Lookup (package_com_viewpagerindicator_mappings, klass);
		}
	}
}
