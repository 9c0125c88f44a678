// The stand-in for the Welririx host framework: an in-memory store in place of the host's database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	/// <summary>Compares the stored value at a dotted path with a value; the path's first part is the bind name.</summary>
	public class IDOperativeByCommonID
	{
		public IDOperativeByCommonID(string domain, string path, object value)
		{
			Domain = domain;
			Path = path;
			Value = value;
		}

		public string Domain { get; private set; }
		public string Path { get; private set; }
		public object Value { get; private set; }

		internal bool Fits(DataStore.Row row)
		{
			int dot = Path.IndexOf('.');
			return DataStore.Same(row.Get(dot < 0 ? Path : Path.Substring(dot + 1)), Value);
		}
	}

	public class DBOperativeCollection : List<IDOperativeByCommonID>
	{
	}

	/// <summary>The rows of every component kind, kept as long as the process runs.</summary>
	public static class DataStore
	{
		public class Row
		{
			public Type Type;
			public int Key;
			public string OwnerTag;
			public Dictionary<string, object> Values = new Dictionary<string, object>();

			public object Get(string path)
			{
				object v;
				return Values.TryGetValue(path, out v) ? v : null;
			}

			public Component Create()
			{
				var c = (Component) Activator.CreateInstance(Type);
				c.Restore(this);
				return c;
			}

			/// <summary>Loads the row into a component of its kind that another one holds.</summary>
			public void Fill(object component)
			{
				((Component) component).Restore(this);
			}
		}

		private static readonly List<Row> rows = new List<Row>();
		private static readonly Dictionary<Type, int> lastKeys = new Dictionary<Type, int>();

		public static IEnumerable<Row> Rows(Type type)
		{
			lock (rows) return rows.Where(r => r.Type == type).OrderBy(r => r.Key).ToList();
		}

		public static IEnumerable<Row> All()
		{
			lock (rows) return rows.OrderBy(r => r.Key).ToList();
		}

		internal static IEnumerable<Row> Owned(string tag)
		{
			lock (rows) return rows.Where(r => r.OwnerTag == tag).OrderBy(r => r.Key).ToList();
		}

		public static IEnumerable<Row> Search(Type type, DBOperativeCollection operatives)
		{
			return Rows(type).Where(r => operatives == null || operatives.All(o => o.Fits(r))).ToList();
		}

		internal static int NextKey(Type type)
		{
			lock (rows)
			{
				int last;
				lastKeys.TryGetValue(type, out last);
				return lastKeys[type] = last + 1;
			}
		}

		internal static void Save(Component component)
		{
			var row = new Row { Type = component.GetType(), Key = component.Key, OwnerTag = component.OwnerTag };
			PropertyPath.Flatten(component, "", row.Values, new List<object>(), 0);
			lock (rows)
			{
				rows.RemoveAll(r => r.Type == row.Type && r.Key == row.Key);
				rows.Add(row);
			}
		}

		internal static bool Remove(Type type, int key)
		{
			lock (rows) return rows.RemoveAll(r => r.Type == type && r.Key == key) > 0;
		}

		/// <summary>Values are the same when their text is, ignoring case; an empty text is no value.</summary>
		public static bool Same(object a, object b)
		{
			return string.Equals(PropertyPath.Text(a), PropertyPath.Text(b), StringComparison.OrdinalIgnoreCase);
		}
	}

	/// <summary>Reads and writes properties by dotted path.</summary>
	public static class PropertyPath
	{
		public static string Text(object value)
		{
			if (value == null) return "";
			if (value is DateTime) return ((DateTime) value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			return System.Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
		}

		public static bool IsScalar(Type t)
		{
			t = Nullable.GetUnderlyingType(t) ?? t;
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
		}

		private static PropertyInfo Property(object o, string name)
		{
			return o == null ? null : o.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
		}

		public static object Get(object o, string path)
		{
			foreach (string part in path.Split('.'))
			{
				PropertyInfo p = Property(o, part);
				if (p == null || p.GetIndexParameters().Length > 0) return null;
				o = p.GetValue(o, null);
			}
			return o;
		}

		/// <summary>Sets the value at the path, converted to the property's type; false where the path does not resolve.</summary>
		public static bool Set(object o, string path, object value)
		{
			string[] parts = path.Split('.');
			for (int i = 0; i < parts.Length - 1; i++)
				o = o is ComponentCollection ? Row((ComponentCollection) o, parts[i]) : Get(o, parts[i]);
			PropertyInfo p = Property(o, parts[parts.Length - 1]);
			if (p == null || !p.CanWrite) return false;
			p.SetValue(o, Convert(value, p.PropertyType), null);
			return true;
		}

		public static object Convert(object value, Type type)
		{
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (value == null || t.IsInstanceOfType(value)) return value;
			string s = Text(value);
			if (s == "") return t.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(t) : null;
			if (t.IsEnum) return Enum.Parse(t, s, true);
			return System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
		}

		/// <summary>The row of a collection by its index, as a grid posts it; the index after the last adds a row.</summary>
		private static object Row(ComponentCollection rows, string index)
		{
			int i = int.Parse(index);
			if (i == rows.Count) rows.Add(rows.NewItem());
			return rows[i];
		}

		internal static void Flatten(object o, string prefix, Dictionary<string, object> into, List<object> seen, int depth)
		{
			seen.Add(o);
			foreach (PropertyInfo p in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!p.CanRead || p.GetIndexParameters().Length > 0 || p.DeclaringType == typeof(Component)) continue;
				if (IsScalar(p.PropertyType))
				{
					if (p.CanWrite) into[prefix + p.Name] = p.GetValue(o, null);
					continue;
				}
				if (typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || depth >= 3) continue;
				object value = p.GetValue(o, null);
				if (value is Component && !seen.Any(s => ReferenceEquals(s, value)))
					Flatten(value, prefix + p.Name + ".", into, seen, depth + 1);
			}
		}
	}
}
