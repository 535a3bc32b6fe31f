// The stand-in phone's resource table: the app's R (its Resource.Designer class, found by its ResourceDesigner
// attribute) maps names to ids, and ids to the files the build copied under Resources/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content.Res;
using Android.Runtime;

namespace Phone
{
	static class Res
	{
		static readonly Dictionary<string, Dictionary<string, int>> byName = new Dictionary<string, Dictionary<string, int>> ();
		static readonly Dictionary<string, Dictionary<int, string>> byId = new Dictionary<string, Dictionary<int, string>> ();
		static readonly Dictionary<string, string> folders = new Dictionary<string, string> {
			{ "Layout", "layout" }, { "Drawable", "drawable" }, { "Animation", "anim" }, { "Menu", "menu" }, { "Id", "id" }
		};

		internal static void Load (Assembly app)
		{
			ResourceDesignerAttribute designer = app.GetCustomAttributes<ResourceDesignerAttribute> ().First (d => d.IsApplication);
			foreach (Type kind in app.GetType (designer.FullName).GetNestedTypes ()) {
				string folder;
				if (!folders.TryGetValue (kind.Name, out folder))
					continue;
				FieldInfo[] fields = kind.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)).ToArray ();
				byName [folder] = fields.ToDictionary (f => f.Name, f => (int) f.GetValue (null));
				byId [folder] = new Dictionary<int, string> ();
				foreach (FieldInfo field in fields)
					byId [folder] [(int) field.GetValue (null)] = field.Name;
			}
		}

		internal static int IdOf (string name)
		{
			int id;
			return name != null && byName ["id"].TryGetValue (name, out id) ? id : 0;
		}

		internal static string IdName (int id)
		{
			string name;
			return byId ["id"].TryGetValue (id, out name) ? name : null;
		}

		internal static int ByName (string folder, string name)
		{
			int id;
			if (!byName [folder].TryGetValue (name, out id))
				throw new Resources.NotFoundException ("the app's Resource." + folders.First (f => f.Value == folder).Key + " has no " + name);
			return id;
		}

		/// <summary>The name of a layout, drawable, anim or menu resource, checking that its file was shipped.</summary>
		internal static string Check (string folder, int id)
		{
			File (folder, id);
			return byId [folder] [id];
		}

		internal static string File (string folder, int id)
		{
			string name;
			if (!byId [folder].TryGetValue (id, out name))
				throw new Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x") + " is not a " + folder + " resource");
			// Only the unqualified folder is searched, and the first file named name.* is taken
			// whatever its extension, unlike Android, which picks among qualified folders such as
			// drawable-hdpi by the device configuration.
			string path = Directory.EnumerateFiles (Path.Combine (Device.AppFolder, "Resources", folder), name + ".*").FirstOrDefault ();
			if (path == null)
				throw new Resources.NotFoundException ("Resource ID #0x" + id.ToString ("x") + ": no file res/" + folder + "/" + name);
			return path;
		}

		internal static string DrawableFile (int id)
		{
			return File ("drawable", id);
		}
	}
}
